namespace SelroTro.SerwerWydruku
{
    partial class FmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMain));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerKontrola = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerKolejka = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerKontrola = new System.ComponentModel.BackgroundWorker();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lab = new System.Windows.Forms.Label();
            this.gbZwykle = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labFilia = new System.Windows.Forms.Label();
            this.labNazwaInstancji = new System.Windows.Forms.Label();
            this.timerKasujBledy = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerAktualizuj = new System.ComponentModel.BackgroundWorker();
            this.gbZwykle.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "Serwer Wydruku";
            this.notifyIcon1.BalloonTipTitle = "Serwer Wydruku";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Serwer Wydruku";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerKontrola
            // 
            this.timerKontrola.Interval = 15000;
            this.timerKontrola.Tick += new System.EventHandler(this.timerKontrola_Tick);
            // 
            // backgroundWorkerKolejka
            // 
            this.backgroundWorkerKolejka.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerKolejka_DoWork);
            // 
            // backgroundWorkerKontrola
            // 
            this.backgroundWorkerKontrola.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerKontrola_DoWork);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(185, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(156, 76);
            this.button1.TabIndex = 0;
            this.button1.Text = "Ustawienia";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(9, 19);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(156, 76);
            this.button2.TabIndex = 1;
            this.button2.Text = "Kontrola drukarek";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lab
            // 
            this.lab.AutoSize = true;
            this.lab.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab.Location = new System.Drawing.Point(6, 16);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(62, 20);
            this.lab.TabIndex = 2;
            this.lab.Text = "Wersja:";
            // 
            // gbZwykle
            // 
            this.gbZwykle.Controls.Add(this.button2);
            this.gbZwykle.Controls.Add(this.button1);
            this.gbZwykle.Location = new System.Drawing.Point(12, 12);
            this.gbZwykle.Name = "gbZwykle";
            this.gbZwykle.Size = new System.Drawing.Size(359, 117);
            this.gbZwykle.TabIndex = 3;
            this.gbZwykle.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labFilia);
            this.groupBox1.Controls.Add(this.labNazwaInstancji);
            this.groupBox1.Controls.Add(this.lab);
            this.groupBox1.Location = new System.Drawing.Point(12, 135);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(359, 101);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // labFilia
            // 
            this.labFilia.AutoSize = true;
            this.labFilia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labFilia.Location = new System.Drawing.Point(6, 73);
            this.labFilia.Name = "labFilia";
            this.labFilia.Size = new System.Drawing.Size(41, 20);
            this.labFilia.TabIndex = 4;
            this.labFilia.Text = "Filia:";
            // 
            // labNazwaInstancji
            // 
            this.labNazwaInstancji.AutoSize = true;
            this.labNazwaInstancji.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNazwaInstancji.Location = new System.Drawing.Point(6, 45);
            this.labNazwaInstancji.Name = "labNazwaInstancji";
            this.labNazwaInstancji.Size = new System.Drawing.Size(122, 20);
            this.labNazwaInstancji.TabIndex = 3;
            this.labNazwaInstancji.Text = "Nazwa instancji:";
            // 
            // timerKasujBledy
            // 
            this.timerKasujBledy.Interval = 3600000;
            this.timerKasujBledy.Tick += new System.EventHandler(this.timerKasujBledy_Tick);
            // 
            // backgroundWorkerAktualizuj
            // 
            this.backgroundWorkerAktualizuj.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAktualizuj_DoWork);
            this.backgroundWorkerAktualizuj.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAktualizuj_RunWorkerCompleted);
            // 
            // FmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 248);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbZwykle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FmMain";
            this.Text = "Serwer Wydruku";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmMain_FormClosed);
            this.Load += new System.EventHandler(this.FmMain_Load);
            this.Resize += new System.EventHandler(this.FmMain_Resize);
            this.gbZwykle.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timerKontrola;
        private System.ComponentModel.BackgroundWorker backgroundWorkerKolejka;
        private System.ComponentModel.BackgroundWorker backgroundWorkerKontrola;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lab;
        private System.Windows.Forms.GroupBox gbZwykle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labFilia;
        private System.Windows.Forms.Label labNazwaInstancji;
        private System.Windows.Forms.Timer timerKasujBledy;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAktualizuj;
    }
}
