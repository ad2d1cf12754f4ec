/*
 * Uses the window as a person does: Program.Main or a new Form1, its menu items clicked, the open
 * dialog and the message box answered by a timer, on small images that the tests make.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RGSeminarDIP.Tests
{
    public class Form1Testovi
    {
        /// <summary>
        /// 9x9 gray 100 with a bright 3x3 square at 1..3, a bright dot at (6,6) and a dark dot at (6,2).
        /// </summary>
        static string Slika(int sirina = 9, int visina = 9)
        {
            // 81 pixels in all: 9 in the bright square, 1 bright dot, 1 black dot, so 70 stay at
            // 100, which are the counts the histogram tests rely on.
            Bitmap b = new Bitmap(sirina, visina, PixelFormat.Format24bppRgb);
            for (int y = 0; y < visina; y++)
                for (int x = 0; x < sirina; x++)
                    b.SetPixel(x, y, Color.FromArgb(100, 100, 100));
            for (int y = 1; y <= 3; y++)
                for (int x = 1; x <= 3; x++)
                    b.SetPixel(x, y, Color.FromArgb(200, 200, 200));
            b.SetPixel(6, 6, Color.FromArgb(200, 200, 200));
            b.SetPixel(6, 2, Color.Black);
            string put = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            b.Save(put, ImageFormat.Bmp);
            return put;
        }

        /// <summary>
        /// Depth-first list of every nested control, each parent before its children, so controls
        /// buried inside panels of a dialog are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Sve(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(Sve(d)));
        }

        /// <summary>
        /// Clicks "Otvori sliku" and answers the dialog with put, or cancels it when put is null;
        /// closes a message box that follows and returns its caption.
        /// </summary>
        static string Otvori(Form1 forma, string put)
        {
            string poruka = null;
            // Ticks run on the UI thread while the menu handler is still inside its modal dialog
            // or message box; each tick skips forma itself and acts on every other open form it
            // finds.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == forma)
                        continue;
                    // A combo box with empty text marks the form as the file dialog; with no put,
                    // Cancel is clicked instead of Open.
                    ComboBox ime = Sve(f).OfType<ComboBox>().FirstOrDefault(c => c.Text == "");
                    if (ime != null && put != null)
                    {
                        ime.Text = put;
                        Sve(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    }
                    else if (ime != null)
                        Sve(f).OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                    else if (f.Text == "Greška")
                    {
                        poruka = f.Text;
                        f.Close();
                    }
                }
            };
            t.Start();
            // DoEvents lets a tick that is still queued after the click run before the timer
            // stops; the result stays null when no "Greška" form appeared.
            Klik(forma, "Otvori sliku");
            Application.DoEvents();
            t.Stop();
            return poruka;
        }

        static void Klik(Form1 forma, params string[] meni)
        {
            // Walks the menu path by item text, each level searched in the previous item's
            // DropDownItems; First throws if a text is absent, and only the last item found is
            // clicked.
            ToolStripItemCollection stavke = forma.MainMenuStrip.Items;
            ToolStripMenuItem stavka = null;
            foreach (string tekst in meni)
            {
                stavka = stavke.OfType<ToolStripMenuItem>().First(s => s.Text == tekst);
                stavke = stavka.DropDownItems;
            }
            stavka.PerformClick();
        }

        static Bitmap Prikaz(Form1 forma)
        {
            // The picture box is looked up by its control name; a null result from the cast means
            // nothing is displayed yet.
            return (Bitmap)((PictureBox)forma.Controls["pbSlika"]).Image;
        }

        static Form1 Otvorena()
        {
            Form1 forma = new Form1();
            // Null means no error box appeared while the 9x9 test image was opened.
            Assert.Null(Otvori(forma, Slika()));
            return forma;
        }

        static int R(Bitmap b, int x, int y)
        {
            return b.GetPixel(x, y).R;
        }

        [Fact]
        public void Pokretanje_OtvaraProzorSamoSOtvoriSliku()
        {
            string naslov = null;
            string[] vidljivi = null;
            // Polls every 200 ms until Main has created its Form1, then reads the caption and the
            // menu items whose Available is set, and closes the form so Main's message loop ends
            // and Invoke returns.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form forma = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (forma == null)
                    return;
                t.Stop();
                naslov = forma.Text;
                vidljivi = forma.MainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text).ToArray();
                forma.Close();
            };
            t.Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Računalna grafika - Digitalna obrada slike", naslov);
            Assert.Equal(new[] { "Otvori sliku" }, vidljivi);
        }

        [Fact]
        public void OtvoriSliku_PrikazujeKopijuIOtkrivaIzbornike()
        {
            Form1 forma = Otvorena();
            forma.Show();
            // The private Filteri field holds the loaded original; the displayed bitmap must be a
            // different object with the same pixels, such as the bright dot's 200 at (6,6).
            object filteri = typeof(Form1).GetField("Filteri", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
            Bitmap pocetna = (Bitmap)((DIPFilters)filteri).PocetnaSlika;
            Assert.NotSame(pocetna, Prikaz(forma));
            Assert.Equal(200, R(Prikaz(forma), 6, 6));
            Assert.Equal(new[] { "Otvori sliku", "Reset slike", "Operacije nad histogramom", "Morfologija", "Konvolucija" },
                forma.MainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
            forma.Close();
        }

        [Fact]
        public void OtvoriSliku_PrevelikaIliOdustanakNistaNeMijenja()
        {
            Form1 forma = Otvorena();
            Bitmap prikaz = Prikaz(forma);
            // An image 800 wide brings up "Greška" and leaves the displayed bitmap as the same
            // object, as does a cancelled dialog.
            Assert.Equal("Greška", Otvori(forma, Slika(800, 10)));
            Assert.Same(prikaz, Prikaz(forma));
            Assert.Null(Otvori(forma, null));
            Assert.Same(prikaz, Prikaz(forma));
            // Reset after the failed and cancelled opens still shows the 9-wide image opened
            // first.
            Klik(forma, "Reset slike");
            Assert.Equal(9, Prikaz(forma).Width);

            Form1 nova = new Form1();
            // With a fresh form, an image 800 high is refused too and nothing gets displayed.
            Assert.Equal("Greška", Otvori(nova, Slika(10, 800)));
            Assert.Null(Prikaz(nova));
        }
    
        [Fact]
        public void ResetSlike_VracaOtvorenuSlikuBezFiltera()
        {
            Form1 forma = Otvorena();
            // Edge detect alone would turn the flat gray at (8,8) into 0, so 100 there, together
            // with 200 at (6,6), shows that Reset drops both filters.
            Klik(forma, "Morfologija", "Erozija");
            Klik(forma, "Konvolucija", "Edge detect");
            Klik(forma, "Reset slike");
            Assert.Equal(200, R(Prikaz(forma), 6, 6));
            Assert.Equal(100, R(Prikaz(forma), 8, 8));
        }

        [Fact]
        public void IzjednacavanjeHistograma_MijenjaPrikazanuSliku()
        {
            Form1 forma = Otvorena();
            Bitmap prikaz = Prikaz(forma);
            // Lowest nonzero count is 1 (value 0), total 81; value 0 maps to 0, 100 to (71 - 1) *
            // 255 / 80 = 223, 200 to (81 - 1) * 255 / 80 = 255; the bitmap is changed in place and
            // alpha stays 255.
            Klik(forma, "Operacije nad histogramom", "Izjednačavanje hist.");
            Assert.Same(prikaz, Prikaz(forma));
            // 0 is 1 pixel, 100 are 70, 200 are 10, so 100 goes to 70 * 255 / 80.
            Assert.Equal(new[] { 0, 223, 255 }, new[] { R(prikaz, 6, 2), R(prikaz, 8, 8), R(prikaz, 6, 6) });
            Assert.Equal(255, prikaz.GetPixel(8, 8).A);
        }

        [Fact]
        public void ContrastStretching_RastezeNaPuniRaspon()
        {
            Form1 forma = Otvorena();
            Bitmap prikaz = Prikaz(forma);
            // Values span 0..200, so 100 maps to 100 * 255 / 200 = 127 in integer division and 200
            // to 255, again in the same bitmap.
            Klik(forma, "Operacije nad histogramom", "Contrast stretching");
            Assert.Same(prikaz, Prikaz(forma));
            Assert.Equal(new[] { 0, 127, 255 }, new[] { R(prikaz, 6, 2), R(prikaz, 8, 8), R(prikaz, 6, 6) });
        }

        /// <summary>
        /// Pixels (1,1) and (4,4) at the square's corner and beside it, (6,6) the bright dot,
        /// (6,2) the dark dot, (5,1) beside it and (8,8) in the flat gray, after the menu item runs
        /// on the opened image.
        /// </summary>
        [Theory]
        [InlineData("Morfologija", "Erozija", new[] { 100, 100, 100, 0, 0, 100 })]
        [InlineData("Morfologija", "Širenje", new[] { 200, 200, 200, 100, 100, 100 })]
        [InlineData("Morfologija", "Otvaranje", new[] { 200, 100, 100, 0, 100, 100 })]
        [InlineData("Morfologija", "Zatvaranje", new[] { 200, 100, 200, 100, 100, 100 })]
        [InlineData("Konvolucija", "Mean", new[] { 144, 111, 111, 88, 88, 100 })]
        [InlineData("Konvolucija", "Blur", new[] { 156, 106, 125, 75, 93, 100 })]
        [InlineData("Konvolucija", "Sharpen", new[] { 255, 0, 255, 0, 200, 100 })]
        [InlineData("Konvolucija", "Edge detect", new[] { 255, 0, 255, 0, 100, 0 })]
        public void Filter_DajeNovuSliku24bpp(string izbornik, string filter, int[] ocekivano)
        {
            // Expected values follow the 3x3 rule; Mean at (1,1) sees three 100s and 100,200,200
            // twice, 1300 / 9 = 144; Blur weights the same pixels 1-2-1, 2-4-2, 1-2-1 for 2500 /
            // 16 = 156.
            Form1 forma = Otvorena();
            Bitmap prije = Prikaz(forma);
            Klik(forma, izbornik, filter);
            Bitmap b = Prikaz(forma);
            // Unlike the histogram items, the morphology and convolution items are expected to
            // display a new 24bpp bitmap rather than change the old one.
            Assert.NotSame(prije, b);
            Assert.Equal(PixelFormat.Format24bppRgb, b.PixelFormat);
            Assert.Equal(ocekivano, new[] { R(b, 1, 1), R(b, 4, 4), R(b, 6, 6), R(b, 6, 2), R(b, 5, 1), R(b, 8, 8) });
        }
    }
}
