namespace SelroTro.SerwerWydruku
{
    partial class FmDrukarki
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
            this.labLokalizacja = new System.Windows.Forms.Label();
            this.tbLokalizacja = new System.Windows.Forms.TextBox();
            this.labNazwaDrukarki = new System.Windows.Forms.Label();
            this.cbNazwaDrukarki = new System.Windows.Forms.ComboBox();
            this.labPort = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.butOk = new System.Windows.Forms.Button();
            this.butAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labLokalizacja
            // 
            this.labLokalizacja.AutoSize = true;
            this.labLokalizacja.Location = new System.Drawing.Point(12, 15);
            this.labLokalizacja.Name = "labLokalizacja";
            this.labLokalizacja.Text = "PcIdList";
            // 
            // tbLokalizacja
            // 
            this.tbLokalizacja.Location = new System.Drawing.Point(110, 12);
            this.tbLokalizacja.Name = "tbLokalizacja";
            this.tbLokalizacja.Size = new System.Drawing.Size(220, 20);
            this.tbLokalizacja.TabIndex = 0;
            // 
            // labNazwaDrukarki
            // 
            this.labNazwaDrukarki.AutoSize = true;
            this.labNazwaDrukarki.Location = new System.Drawing.Point(12, 45);
            this.labNazwaDrukarki.Name = "labNazwaDrukarki";
            this.labNazwaDrukarki.Text = "Nazwa drukarki";
            // 
            // cbNazwaDrukarki
            // 
            this.cbNazwaDrukarki.Location = new System.Drawing.Point(110, 42);
            this.cbNazwaDrukarki.Name = "cbNazwaDrukarki";
            this.cbNazwaDrukarki.Size = new System.Drawing.Size(220, 21);
            this.cbNazwaDrukarki.TabIndex = 1;
            // 
            // labPort
            // 
            this.labPort.AutoSize = true;
            this.labPort.Location = new System.Drawing.Point(12, 75);
            this.labPort.Name = "labPort";
            this.labPort.Text = "Port";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(110, 72);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(220, 20);
            this.tbPort.TabIndex = 2;
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(174, 105);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 23);
            this.butOk.TabIndex = 3;
            this.butOk.Text = "OK";
            this.butOk.UseVisualStyleBackColor = true;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // butAnuluj
            // 
            this.butAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butAnuluj.Location = new System.Drawing.Point(255, 105);
            this.butAnuluj.Name = "butAnuluj";
            this.butAnuluj.Size = new System.Drawing.Size(75, 23);
            this.butAnuluj.TabIndex = 4;
            this.butAnuluj.Text = "Anuluj";
            this.butAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmDrukarki
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butAnuluj;
            this.ClientSize = new System.Drawing.Size(344, 140);
            this.Controls.Add(this.labLokalizacja);
            this.Controls.Add(this.tbLokalizacja);
            this.Controls.Add(this.labNazwaDrukarki);
            this.Controls.Add(this.cbNazwaDrukarki);
            this.Controls.Add(this.labPort);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.butOk);
            this.Controls.Add(this.butAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmDrukarki";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labLokalizacja;
        private System.Windows.Forms.TextBox tbLokalizacja;
        private System.Windows.Forms.Label labNazwaDrukarki;
        private System.Windows.Forms.ComboBox cbNazwaDrukarki;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Button butAnuluj;
    }
}
