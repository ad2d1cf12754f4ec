namespace RGSeminarDIP
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnsGlavni = new System.Windows.Forms.MenuStrip();
            this.otvoriSlikuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSlikeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operacijeNadHistogramomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.izjednačavanjeHistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastStretchingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.morfologijaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erozijaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.širenjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otvaranjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zatvaranjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrvi = new System.Windows.Forms.Panel();
            this.pbSlika = new System.Windows.Forms.PictureBox();
            this.konvolucijaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edgeDetectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsGlavni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlika)).BeginInit();
            this.SuspendLayout();
            // 
            // mnsGlavni
            // 
            this.mnsGlavni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otvoriSlikuToolStripMenuItem,
            this.resetSlikeToolStripMenuItem,
            this.operacijeNadHistogramomToolStripMenuItem,
            this.morfologijaToolStripMenuItem,
            this.konvolucijaToolStripMenuItem});
            this.mnsGlavni.Location = new System.Drawing.Point(0, 0);
            this.mnsGlavni.Name = "mnsGlavni";
            this.mnsGlavni.Size = new System.Drawing.Size(865, 24);
            this.mnsGlavni.TabIndex = 0;
            this.mnsGlavni.Text = "menuStrip1";
            // 
            // otvoriSlikuToolStripMenuItem
            // 
            this.otvoriSlikuToolStripMenuItem.Name = "otvoriSlikuToolStripMenuItem";
            this.otvoriSlikuToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.otvoriSlikuToolStripMenuItem.Text = "Otvori sliku";
            this.otvoriSlikuToolStripMenuItem.Click += new System.EventHandler(this.otvoriSlikuToolStripMenuItem_Click);
            // 
            // resetSlikeToolStripMenuItem
            // 
            this.resetSlikeToolStripMenuItem.Name = "resetSlikeToolStripMenuItem";
            this.resetSlikeToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.resetSlikeToolStripMenuItem.Text = "Reset slike";
            this.resetSlikeToolStripMenuItem.Visible = false;
            this.resetSlikeToolStripMenuItem.Click += new System.EventHandler(this.resetSlikeToolStripMenuItem_Click);
            // 
            // operacijeNadHistogramomToolStripMenuItem
            // 
            this.operacijeNadHistogramomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.izjednačavanjeHistToolStripMenuItem,
            this.contrastStretchingToolStripMenuItem});
            this.operacijeNadHistogramomToolStripMenuItem.Name = "operacijeNadHistogramomToolStripMenuItem";
            this.operacijeNadHistogramomToolStripMenuItem.Size = new System.Drawing.Size(167, 20);
            this.operacijeNadHistogramomToolStripMenuItem.Text = "Operacije nad histogramom";
            this.operacijeNadHistogramomToolStripMenuItem.Visible = false;
            // 
            // izjednačavanjeHistToolStripMenuItem
            // 
            this.izjednačavanjeHistToolStripMenuItem.Name = "izjednačavanjeHistToolStripMenuItem";
            this.izjednačavanjeHistToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.izjednačavanjeHistToolStripMenuItem.Text = "Izjednačavanje hist.";
            this.izjednačavanjeHistToolStripMenuItem.Click += new System.EventHandler(this.izjednačavanjeHistToolStripMenuItem_Click);
            // 
            // contrastStretchingToolStripMenuItem
            // 
            this.contrastStretchingToolStripMenuItem.Name = "contrastStretchingToolStripMenuItem";
            this.contrastStretchingToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.contrastStretchingToolStripMenuItem.Text = "Contrast stretching";
            this.contrastStretchingToolStripMenuItem.Click += new System.EventHandler(this.contrastStretchingToolStripMenuItem_Click);
            // 
            // morfologijaToolStripMenuItem
            // 
            this.morfologijaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.erozijaToolStripMenuItem,
            this.širenjeToolStripMenuItem,
            this.otvaranjeToolStripMenuItem,
            this.zatvaranjeToolStripMenuItem});
            this.morfologijaToolStripMenuItem.Name = "morfologijaToolStripMenuItem";
            this.morfologijaToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.morfologijaToolStripMenuItem.Text = "Morfologija";
            this.morfologijaToolStripMenuItem.Visible = false;
            // 
            // erozijaToolStripMenuItem
            // 
            this.erozijaToolStripMenuItem.Name = "erozijaToolStripMenuItem";
            this.erozijaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.erozijaToolStripMenuItem.Text = "Erozija";
            this.erozijaToolStripMenuItem.Click += new System.EventHandler(this.erozijaToolStripMenuItem_Click);
            // 
            // širenjeToolStripMenuItem
            // 
            this.širenjeToolStripMenuItem.Name = "širenjeToolStripMenuItem";
            this.širenjeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.širenjeToolStripMenuItem.Text = "Širenje";
            this.širenjeToolStripMenuItem.Click += new System.EventHandler(this.širenjeToolStripMenuItem_Click);
            // 
            // otvaranjeToolStripMenuItem
            // 
            this.otvaranjeToolStripMenuItem.Name = "otvaranjeToolStripMenuItem";
            this.otvaranjeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.otvaranjeToolStripMenuItem.Text = "Otvaranje";
            this.otvaranjeToolStripMenuItem.Click += new System.EventHandler(this.otvaranjeToolStripMenuItem_Click);
            // 
            // zatvaranjeToolStripMenuItem
            // 
            this.zatvaranjeToolStripMenuItem.Name = "zatvaranjeToolStripMenuItem";
            this.zatvaranjeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.zatvaranjeToolStripMenuItem.Text = "Zatvaranje";
            this.zatvaranjeToolStripMenuItem.Click += new System.EventHandler(this.zatvaranjeToolStripMenuItem_Click);
            // 
            // pnlPrvi
            // 
            this.pnlPrvi.AutoSize = true;
            this.pnlPrvi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPrvi.Location = new System.Drawing.Point(0, 27);
            this.pnlPrvi.Name = "pnlPrvi";
            this.pnlPrvi.Size = new System.Drawing.Size(0, 0);
            this.pnlPrvi.TabIndex = 1;
            // 
            // pbSlika
            // 
            this.pbSlika.Location = new System.Drawing.Point(0, 27);
            this.pbSlika.Name = "pbSlika";
            this.pbSlika.Size = new System.Drawing.Size(100, 50);
            this.pbSlika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSlika.TabIndex = 2;
            this.pbSlika.TabStop = false;
            // 
            // konvolucijaToolStripMenuItem
            // 
            this.konvolucijaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meanToolStripMenuItem,
            this.blurToolStripMenuItem,
            this.sharpenToolStripMenuItem,
            this.edgeDetectToolStripMenuItem});
            this.konvolucijaToolStripMenuItem.Name = "konvolucijaToolStripMenuItem";
            this.konvolucijaToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.konvolucijaToolStripMenuItem.Text = "Konvolucija";
            this.konvolucijaToolStripMenuItem.Visible = false;
            // 
            // meanToolStripMenuItem
            // 
            this.meanToolStripMenuItem.Name = "meanToolStripMenuItem";
            this.meanToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.meanToolStripMenuItem.Text = "Mean";
            this.meanToolStripMenuItem.Click += new System.EventHandler(this.meanToolStripMenuItem_Click);
            // 
            // blurToolStripMenuItem
            // 
            this.blurToolStripMenuItem.Name = "blurToolStripMenuItem";
            this.blurToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.blurToolStripMenuItem.Text = "Blur";
            this.blurToolStripMenuItem.Click += new System.EventHandler(this.blurToolStripMenuItem_Click);
            // 
            // sharpenToolStripMenuItem
            // 
            this.sharpenToolStripMenuItem.Name = "sharpenToolStripMenuItem";
            this.sharpenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.sharpenToolStripMenuItem.Text = "Sharpen";
            this.sharpenToolStripMenuItem.Click += new System.EventHandler(this.sharpenToolStripMenuItem_Click);
            // 
            // edgeDetectToolStripMenuItem
            // 
            this.edgeDetectToolStripMenuItem.Name = "edgeDetectToolStripMenuItem";
            this.edgeDetectToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.edgeDetectToolStripMenuItem.Text = "Edge detect";
            this.edgeDetectToolStripMenuItem.Click += new System.EventHandler(this.edgeDetectToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(865, 419);
            this.Controls.Add(this.pbSlika);
            this.Controls.Add(this.pnlPrvi);
            this.Controls.Add(this.mnsGlavni);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.mnsGlavni;
            this.Name = "Form1";
            this.Text = "Računalna grafika - Digitalna obrada slike";
            this.mnsGlavni.ResumeLayout(false);
            this.mnsGlavni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlika)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsGlavni;
        private System.Windows.Forms.ToolStripMenuItem otvoriSlikuToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPrvi;
        private System.Windows.Forms.ToolStripMenuItem operacijeNadHistogramomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem izjednačavanjeHistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contrastStretchingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetSlikeToolStripMenuItem;
        private System.Windows.Forms.PictureBox pbSlika;
        private System.Windows.Forms.ToolStripMenuItem morfologijaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem erozijaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem širenjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otvaranjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zatvaranjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konvolucijaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem meanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sharpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edgeDetectToolStripMenuItem;
    }
}
