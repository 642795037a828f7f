namespace SelroTro.SerwerWydruku
{
    partial class FmKolejka
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listViewKolejka = new System.Windows.Forms.ListView();
            this.columnHeaderSciezka = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDrukarka = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderIlosc = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewKolejka
            // 
            this.listViewKolejka.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSciezka,
            this.columnHeaderDrukarka,
            this.columnHeaderIlosc});
            this.listViewKolejka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewKolejka.FullRowSelect = true;
            this.listViewKolejka.Name = "listViewKolejka";
            this.listViewKolejka.TabIndex = 0;
            this.listViewKolejka.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderSciezka
            // 
            this.columnHeaderSciezka.Text = "PcIdList";
            this.columnHeaderSciezka.Width = 150;
            // 
            // columnHeaderDrukarka
            // 
            this.columnHeaderDrukarka.Text = "Drukarka";
            this.columnHeaderDrukarka.Width = 200;
            // 
            // columnHeaderIlosc
            // 
            this.columnHeaderIlosc.Text = "W kolejce";
            this.columnHeaderIlosc.Width = 80;
            // 
            // FmKolejka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 261);
            this.Controls.Add(this.listViewKolejka);
            this.Name = "FmKolejka";
            this.ShowIcon = false;
            this.Text = "Kontrola drukarek";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listViewKolejka;
        private System.Windows.Forms.ColumnHeader columnHeaderSciezka;
        private System.Windows.Forms.ColumnHeader columnHeaderDrukarka;
        private System.Windows.Forms.ColumnHeader columnHeaderIlosc;
    }
}
