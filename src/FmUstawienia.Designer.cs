namespace SelroTro.SerwerWydruku
{
    partial class FmUstawienia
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listViewDrukarkiFiskalne = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.listViewDrukarki = new System.Windows.Forms.ListView();
            this.Lokalizacja = new System.Windows.Forms.ColumnHeader();
            this.drukarka = new System.Windows.Forms.ColumnHeader();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelAdresy = new System.Windows.Forms.Panel();
            this.listViewAdres = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.button9 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbZmienStanWydruku = new System.Windows.Forms.CheckBox();
            this.tbStanWydruku = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tbNazwaInstancjiSw = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.tbSciezkaPdf = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gr = new System.Windows.Forms.GroupBox();
            this.rbWs = new System.Windows.Forms.RadioButton();
            this.rbLokalnie = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbFilia = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbWydrukA5 = new System.Windows.Forms.CheckBox();
            this.cbWieleInstancji = new System.Windows.Forms.CheckBox();
            this.cbSprawdzajAktualizacje = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbCzyOtwieracSzuflada = new System.Windows.Forms.CheckBox();
            this.cbIndeksFiskalny = new System.Windows.Forms.CheckBox();
            this.cbPrefiksFiskalny = new System.Windows.Forms.CheckBox();
            this.cbNazwaFiskalny = new System.Windows.Forms.CheckBox();
            this.cbNrSystemowyTransakcji = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbSposobPlatnosciCsZd = new System.Windows.Forms.CheckBox();
            this.cbCzyTrasaFa = new System.Windows.Forms.CheckBox();
            this.cbRabatPodsumowanie = new System.Windows.Forms.CheckBox();
            this.cbDodatkoweInfo = new System.Windows.Forms.CheckBox();
            this.cbProtokolZwrotuCs = new System.Windows.Forms.CheckBox();
            this.cbOdbiorOsobisty = new System.Windows.Forms.CheckBox();
            this.cbSprzedawca = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbLogoWz = new System.Windows.Forms.CheckBox();
            this.cbLogoFk = new System.Windows.Forms.CheckBox();
            this.cbLogoFa = new System.Windows.Forms.CheckBox();
            this.tbLogo = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cbKRD = new System.Windows.Forms.CheckBox();
            this.tbKrd = new System.Windows.Forms.TextBox();
            this.cbPodpisCs = new System.Windows.Forms.CheckBox();
            this.cbSortWzPoNrPolki = new System.Windows.Forms.CheckBox();
            this.cbAdresDostawyWz = new System.Windows.Forms.CheckBox();
            this.cbDaneFiliiWNaglowku = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.tbTekstZadluzenie = new System.Windows.Forms.TextBox();
            this.cbZadluzenieFa = new System.Windows.Forms.CheckBox();
            this.cbWystawilFa = new System.Windows.Forms.CheckBox();
            this.cbKwotaVatFpf = new System.Windows.Forms.CheckBox();
            this.cbGodzinaWz = new System.Windows.Forms.CheckBox();
            this.cbRozdzielPrefikIndekOdNazwy = new System.Windows.Forms.CheckBox();
            this.cbWystawilWz = new System.Windows.Forms.CheckBox();
            this.cbPrefiksIndeksWNazwieArtWz = new System.Windows.Forms.CheckBox();
            this.cbNumerWzNaFa = new System.Windows.Forms.CheckBox();
            this.cbPrefiksIndeksWNazwieDokSp = new System.Windows.Forms.CheckBox();
            this.cbTrasa = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbOdbiorcaFa = new System.Windows.Forms.CheckBox();
            this.cbSzablonFpr = new System.Windows.Forms.CheckBox();
            this.cbSzablonPg = new System.Windows.Forms.CheckBox();
            this.cbSzablonFK = new System.Windows.Forms.CheckBox();
            this.butWybPz = new System.Windows.Forms.Button();
            this.butWybWz2 = new System.Windows.Forms.Button();
            this.butWybFa = new System.Windows.Forms.Button();
            this.cbSzablonPz = new System.Windows.Forms.CheckBox();
            this.cbSzablonWz = new System.Windows.Forms.CheckBox();
            this.cbSzablonFa = new System.Windows.Forms.CheckBox();
            this.butWybWz = new System.Windows.Forms.Button();
            this.cbSzablonWz2 = new System.Windows.Forms.CheckBox();
            this.labPostep = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelAdresy.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gr.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(678, 543);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listViewDrukarkiFiskalne);
            this.tabPage1.Controls.Add(this.listViewDrukarki);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.panelAdresy);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(670, 517);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Drukarki";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listViewDrukarkiFiskalne
            // 
            this.listViewDrukarkiFiskalne.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader2});
            this.listViewDrukarkiFiskalne.FullRowSelect = true;
            this.listViewDrukarkiFiskalne.GridLines = true;
            this.listViewDrukarkiFiskalne.Location = new System.Drawing.Point(9, 236);
            this.listViewDrukarkiFiskalne.MultiSelect = false;
            this.listViewDrukarkiFiskalne.Name = "listViewDrukarkiFiskalne";
            this.listViewDrukarkiFiskalne.Size = new System.Drawing.Size(643, 91);
            this.listViewDrukarkiFiskalne.TabIndex = 20;
            this.listViewDrukarkiFiskalne.UseCompatibleStateImageBehavior = false;
            this.listViewDrukarkiFiskalne.View = System.Windows.Forms.View.Details;
            this.listViewDrukarkiFiskalne.DoubleClick += new System.EventHandler(this.listViewDrukarkiFiskalne_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "PcIdList";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader1
            // 
            this.columnHeader1.DisplayIndex = 2;
            this.columnHeader1.Text = "NazwaDrukarki";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.DisplayIndex = 1;
            this.columnHeader2.Text = "Port";
            this.columnHeader2.Width = 200;
            // 
            // listViewDrukarki
            // 
            this.listViewDrukarki.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Lokalizacja,
            this.drukarka});
            this.listViewDrukarki.FullRowSelect = true;
            this.listViewDrukarki.GridLines = true;
            this.listViewDrukarki.Location = new System.Drawing.Point(9, 31);
            this.listViewDrukarki.MultiSelect = false;
            this.listViewDrukarki.Name = "listViewDrukarki";
            this.listViewDrukarki.Size = new System.Drawing.Size(643, 161);
            this.listViewDrukarki.TabIndex = 19;
            this.listViewDrukarki.UseCompatibleStateImageBehavior = false;
            this.listViewDrukarki.View = System.Windows.Forms.View.Details;
            this.listViewDrukarki.DoubleClick += new System.EventHandler(this.listViewDrukarki_DoubleClick);
            // 
            // Lokalizacja
            // 
            this.Lokalizacja.Text = "PcIdList";
            this.Lokalizacja.Width = 180;
            // 
            // drukarka
            // 
            this.drukarka.Text = "NazwaDrukarki";
            this.drukarka.Width = 200;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(577, 333);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 7;
            this.button4.Text = "Usuń";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(577, 198);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 6;
            this.button3.Text = "Usuń";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(496, 333);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Dodaj";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(496, 198);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Dodaj";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 220);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Drukarki fiskalne:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Drukarki:";
            // 
            // panelAdresy
            // 
            this.panelAdresy.Controls.Add(this.listViewAdres);
            this.panelAdresy.Controls.Add(this.button9);
            this.panelAdresy.Controls.Add(this.label3);
            this.panelAdresy.Controls.Add(this.button10);
            this.panelAdresy.Location = new System.Drawing.Point(6, 362);
            this.panelAdresy.Name = "panelAdresy";
            this.panelAdresy.Size = new System.Drawing.Size(661, 149);
            this.panelAdresy.TabIndex = 25;
            // 
            // listViewAdres
            // 
            this.listViewAdres.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.listViewAdres.FullRowSelect = true;
            this.listViewAdres.GridLines = true;
            this.listViewAdres.Location = new System.Drawing.Point(6, 18);
            this.listViewAdres.MultiSelect = false;
            this.listViewAdres.Name = "listViewAdres";
            this.listViewAdres.Size = new System.Drawing.Size(640, 91);
            this.listViewAdres.TabIndex = 21;
            this.listViewAdres.UseCompatibleStateImageBehavior = false;
            this.listViewAdres.View = System.Windows.Forms.View.Details;
            this.listViewAdres.DoubleClick += new System.EventHandler(this.listViewAdres_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Endpoint adres";
            this.columnHeader5.Width = 630;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(571, 115);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 24;
            this.button9.Text = "Usuń";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Adresy do serwisów drukujących:";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(490, 115);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 23;
            this.button10.Text = "Dodaj";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.gr);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(670, 517);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Konfiguracja ogólna";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbZmienStanWydruku);
            this.groupBox5.Controls.Add(this.tbStanWydruku);
            this.groupBox5.Location = new System.Drawing.Point(297, 151);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(227, 70);
            this.groupBox5.TabIndex = 15;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Stan wydruku";
            // 
            // cbZmienStanWydruku
            // 
            this.cbZmienStanWydruku.AutoSize = true;
            this.cbZmienStanWydruku.Location = new System.Drawing.Point(10, 19);
            this.cbZmienStanWydruku.Name = "cbZmienStanWydruku";
            this.cbZmienStanWydruku.Size = new System.Drawing.Size(121, 17);
            this.cbZmienStanWydruku.TabIndex = 3;
            this.cbZmienStanWydruku.Text = "Zmień stan wydruku";
            this.cbZmienStanWydruku.UseVisualStyleBackColor = true;
            this.cbZmienStanWydruku.CheckedChanged += new System.EventHandler(this.cbZmienStanWydruku_CheckedChanged);
            // 
            // tbStanWydruku
            // 
            this.tbStanWydruku.Enabled = false;
            this.tbStanWydruku.Location = new System.Drawing.Point(10, 38);
            this.tbStanWydruku.Name = "tbStanWydruku";
            this.tbStanWydruku.Size = new System.Drawing.Size(158, 20);
            this.tbStanWydruku.TabIndex = 1;
            this.tbStanWydruku.TextChanged += new System.EventHandler(this.tbStanWydruku_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tbNazwaInstancjiSw);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(285, 54);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Nazwa instancji SW";
            // 
            // tbNazwaInstancjiSw
            // 
            this.tbNazwaInstancjiSw.Location = new System.Drawing.Point(9, 19);
            this.tbNazwaInstancjiSw.Name = "tbNazwaInstancjiSw";
            this.tbNazwaInstancjiSw.Size = new System.Drawing.Size(261, 20);
            this.tbNazwaInstancjiSw.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.tbSciezkaPdf);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(6, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 95);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ścieżka do zapisu dokumentów do PDFu";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(171, 105);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(30, 23);
            this.button5.TabIndex = 5;
            this.button5.Text = "...";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(6, 109);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(159, 20);
            this.textBox3.TabIndex = 4;
            this.textBox3.Visible = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(192, 45);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 2;
            this.button6.Text = "Wybierz";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // tbSciezkaPdf
            // 
            this.tbSciezkaPdf.Location = new System.Drawing.Point(9, 19);
            this.tbSciezkaPdf.Name = "tbSciezkaPdf";
            this.tbSciezkaPdf.Size = new System.Drawing.Size(258, 20);
            this.tbSciezkaPdf.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 0;
            // 
            // gr
            // 
            this.gr.Controls.Add(this.rbWs);
            this.gr.Controls.Add(this.rbLokalnie);
            this.gr.Location = new System.Drawing.Point(297, 6);
            this.gr.Name = "gr";
            this.gr.Size = new System.Drawing.Size(233, 54);
            this.gr.TabIndex = 10;
            this.gr.TabStop = false;
            this.gr.Text = "Kierunek danych:";
            // 
            // rbWs
            // 
            this.rbWs.AutoSize = true;
            this.rbWs.Location = new System.Drawing.Point(92, 19);
            this.rbWs.Name = "rbWs";
            this.rbWs.Size = new System.Drawing.Size(43, 17);
            this.rbWs.TabIndex = 2;
            this.rbWs.Tag = "1";
            this.rbWs.Text = "WS";
            this.rbWs.UseVisualStyleBackColor = true;
            // 
            // rbLokalnie
            // 
            this.rbLokalnie.AutoSize = true;
            this.rbLokalnie.Checked = true;
            this.rbLokalnie.Location = new System.Drawing.Point(21, 19);
            this.rbLokalnie.Name = "rbLokalnie";
            this.rbLokalnie.Size = new System.Drawing.Size(65, 17);
            this.rbLokalnie.TabIndex = 0;
            this.rbLokalnie.TabStop = true;
            this.rbLokalnie.Tag = "0";
            this.rbLokalnie.Text = "Lokalnie";
            this.rbLokalnie.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbFilia);
            this.groupBox6.Location = new System.Drawing.Point(6, 66);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(285, 54);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Filia:";
            // 
            // cbFilia
            // 
            this.cbFilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilia.FormattingEnabled = true;
            this.cbFilia.Location = new System.Drawing.Point(9, 19);
            this.cbFilia.Name = "cbFilia";
            this.cbFilia.Size = new System.Drawing.Size(192, 21);
            this.cbFilia.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbWydrukA5);
            this.groupBox1.Controls.Add(this.cbWieleInstancji);
            this.groupBox1.Controls.Add(this.cbSprawdzajAktualizacje);
            this.groupBox1.Location = new System.Drawing.Point(297, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(233, 79);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // cbWydrukA5
            // 
            this.cbWydrukA5.AutoSize = true;
            this.cbWydrukA5.Location = new System.Drawing.Point(10, 52);
            this.cbWydrukA5.Name = "cbWydrukA5";
            this.cbWydrukA5.Size = new System.Drawing.Size(132, 17);
            this.cbWydrukA5.TabIndex = 9;
            this.cbWydrukA5.Text = "Wydruk A5 (na papier)";
            this.cbWydrukA5.UseVisualStyleBackColor = true;
            // 
            // cbWieleInstancji
            // 
            this.cbWieleInstancji.AutoSize = true;
            this.cbWieleInstancji.Location = new System.Drawing.Point(10, 31);
            this.cbWieleInstancji.Name = "cbWieleInstancji";
            this.cbWieleInstancji.Size = new System.Drawing.Size(217, 17);
            this.cbWieleInstancji.TabIndex = 8;
            this.cbWieleInstancji.Text = "Zezwalaj na uruchomienie wielu aplikacji";
            this.cbWieleInstancji.UseVisualStyleBackColor = true;
            // 
            // cbSprawdzajAktualizacje
            // 
            this.cbSprawdzajAktualizacje.AutoSize = true;
            this.cbSprawdzajAktualizacje.Location = new System.Drawing.Point(10, 10);
            this.cbSprawdzajAktualizacje.Name = "cbSprawdzajAktualizacje";
            this.cbSprawdzajAktualizacje.Size = new System.Drawing.Size(134, 17);
            this.cbSprawdzajAktualizacje.TabIndex = 7;
            this.cbSprawdzajAktualizacje.Text = "Sprawdzaj aktualizacje";
            this.cbSprawdzajAktualizacje.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(670, 517);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Konfiguracja szablonów";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbCzyOtwieracSzuflada);
            this.groupBox3.Controls.Add(this.cbIndeksFiskalny);
            this.groupBox3.Controls.Add(this.cbPrefiksFiskalny);
            this.groupBox3.Controls.Add(this.cbNazwaFiskalny);
            this.groupBox3.Controls.Add(this.cbNrSystemowyTransakcji);
            this.groupBox3.Location = new System.Drawing.Point(399, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(263, 90);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Drukuj na paragonie fiskalnym:";
            // 
            // cbCzyOtwieracSzuflada
            // 
            this.cbCzyOtwieracSzuflada.AutoSize = true;
            this.cbCzyOtwieracSzuflada.Location = new System.Drawing.Point(9, 65);
            this.cbCzyOtwieracSzuflada.Name = "cbCzyOtwieracSzuflada";
            this.cbCzyOtwieracSzuflada.Size = new System.Drawing.Size(170, 17);
            this.cbCzyOtwieracSzuflada.TabIndex = 9;
            this.cbCzyOtwieracSzuflada.Text = "Czy otwierać szufladę (Posnet)";
            this.cbCzyOtwieracSzuflada.UseVisualStyleBackColor = true;
            // 
            // cbIndeksFiskalny
            // 
            this.cbIndeksFiskalny.AutoSize = true;
            this.cbIndeksFiskalny.Location = new System.Drawing.Point(182, 19);
            this.cbIndeksFiskalny.Name = "cbIndeksFiskalny";
            this.cbIndeksFiskalny.Size = new System.Drawing.Size(58, 17);
            this.cbIndeksFiskalny.TabIndex = 7;
            this.cbIndeksFiskalny.Text = "Indeks";
            this.cbIndeksFiskalny.UseVisualStyleBackColor = true;
            // 
            // cbPrefiksFiskalny
            // 
            this.cbPrefiksFiskalny.AutoSize = true;
            this.cbPrefiksFiskalny.Location = new System.Drawing.Point(96, 19);
            this.cbPrefiksFiskalny.Name = "cbPrefiksFiskalny";
            this.cbPrefiksFiskalny.Size = new System.Drawing.Size(58, 17);
            this.cbPrefiksFiskalny.TabIndex = 6;
            this.cbPrefiksFiskalny.Text = "Prefiks";
            this.cbPrefiksFiskalny.UseVisualStyleBackColor = true;
            // 
            // cbNazwaFiskalny
            // 
            this.cbNazwaFiskalny.AutoSize = true;
            this.cbNazwaFiskalny.Location = new System.Drawing.Point(9, 19);
            this.cbNazwaFiskalny.Name = "cbNazwaFiskalny";
            this.cbNazwaFiskalny.Size = new System.Drawing.Size(59, 17);
            this.cbNazwaFiskalny.TabIndex = 5;
            this.cbNazwaFiskalny.Text = "Nazwa";
            this.cbNazwaFiskalny.UseVisualStyleBackColor = true;
            // 
            // cbNrSystemowyTransakcji
            // 
            this.cbNrSystemowyTransakcji.AutoSize = true;
            this.cbNrSystemowyTransakcji.Location = new System.Drawing.Point(9, 42);
            this.cbNrSystemowyTransakcji.Name = "cbNrSystemowyTransakcji";
            this.cbNrSystemowyTransakcji.Size = new System.Drawing.Size(159, 17);
            this.cbNrSystemowyTransakcji.TabIndex = 8;
            this.cbNrSystemowyTransakcji.Text = "Systemowy numer transakcji";
            this.cbNrSystemowyTransakcji.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbSposobPlatnosciCsZd);
            this.groupBox4.Controls.Add(this.cbCzyTrasaFa);
            this.groupBox4.Controls.Add(this.cbRabatPodsumowanie);
            this.groupBox4.Controls.Add(this.cbDodatkoweInfo);
            this.groupBox4.Controls.Add(this.cbProtokolZwrotuCs);
            this.groupBox4.Controls.Add(this.cbOdbiorOsobisty);
            this.groupBox4.Controls.Add(this.cbSprzedawca);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox11);
            this.groupBox4.Controls.Add(this.cbPodpisCs);
            this.groupBox4.Controls.Add(this.cbSortWzPoNrPolki);
            this.groupBox4.Controls.Add(this.cbAdresDostawyWz);
            this.groupBox4.Controls.Add(this.cbDaneFiliiWNaglowku);
            this.groupBox4.Controls.Add(this.groupBox12);
            this.groupBox4.Controls.Add(this.cbWystawilFa);
            this.groupBox4.Controls.Add(this.cbKwotaVatFpf);
            this.groupBox4.Controls.Add(this.cbGodzinaWz);
            this.groupBox4.Controls.Add(this.cbRozdzielPrefikIndekOdNazwy);
            this.groupBox4.Controls.Add(this.cbWystawilWz);
            this.groupBox4.Controls.Add(this.cbPrefiksIndeksWNazwieArtWz);
            this.groupBox4.Controls.Add(this.cbNumerWzNaFa);
            this.groupBox4.Controls.Add(this.cbPrefiksIndeksWNazwieDokSp);
            this.groupBox4.Controls.Add(this.cbTrasa);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(387, 505);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Drukuj na dokumencie";
            // 
            // cbSposobPlatnosciCsZd
            // 
            this.cbSposobPlatnosciCsZd.AutoSize = true;
            this.cbSposobPlatnosciCsZd.Location = new System.Drawing.Point(150, 226);
            this.cbSposobPlatnosciCsZd.Name = "cbSposobPlatnosciCsZd";
            this.cbSposobPlatnosciCsZd.Size = new System.Drawing.Size(149, 17);
            this.cbSposobPlatnosciCsZd.TabIndex = 26;
            this.cbSposobPlatnosciCsZd.Text = "Sposób platności (CS, Zd)";
            this.cbSposobPlatnosciCsZd.UseVisualStyleBackColor = true;
            // 
            // cbCzyTrasaFa
            // 
            this.cbCzyTrasaFa.AutoSize = true;
            this.cbCzyTrasaFa.Location = new System.Drawing.Point(11, 134);
            this.cbCzyTrasaFa.Name = "cbCzyTrasaFa";
            this.cbCzyTrasaFa.Size = new System.Drawing.Size(74, 17);
            this.cbCzyTrasaFa.TabIndex = 25;
            this.cbCzyTrasaFa.Text = "Trasa (Fa)";
            this.cbCzyTrasaFa.UseVisualStyleBackColor = true;
            // 
            // cbRabatPodsumowanie
            // 
            this.cbRabatPodsumowanie.AutoSize = true;
            this.cbRabatPodsumowanie.Location = new System.Drawing.Point(150, 111);
            this.cbRabatPodsumowanie.Name = "cbRabatPodsumowanie";
            this.cbRabatPodsumowanie.Size = new System.Drawing.Size(135, 17);
            this.cbRabatPodsumowanie.TabIndex = 24;
            this.cbRabatPodsumowanie.Text = "Pokazuj Bonifikatę (Fa)";
            this.cbRabatPodsumowanie.UseVisualStyleBackColor = true;
            this.cbRabatPodsumowanie.CheckedChanged += new System.EventHandler(this.cbRabatPodsumowanie_CheckedChanged);
            // 
            // cbDodatkoweInfo
            // 
            this.cbDodatkoweInfo.AutoSize = true;
            this.cbDodatkoweInfo.Location = new System.Drawing.Point(150, 42);
            this.cbDodatkoweInfo.Name = "cbDodatkoweInfo";
            this.cbDodatkoweInfo.Size = new System.Drawing.Size(182, 17);
            this.cbDodatkoweInfo.TabIndex = 23;
            this.cbDodatkoweInfo.Text = "Dodatkowe informacje o punkcie";
            this.cbDodatkoweInfo.UseVisualStyleBackColor = true;
            // 
            // cbProtokolZwrotuCs
            // 
            this.cbProtokolZwrotuCs.AutoSize = true;
            this.cbProtokolZwrotuCs.Location = new System.Drawing.Point(150, 251);
            this.cbProtokolZwrotuCs.Name = "cbProtokolZwrotuCs";
            this.cbProtokolZwrotuCs.Size = new System.Drawing.Size(168, 17);
            this.cbProtokolZwrotuCs.TabIndex = 22;
            this.cbProtokolZwrotuCs.Text = "Protokół przyjęcia zwrotu (CS)";
            this.cbProtokolZwrotuCs.UseVisualStyleBackColor = true;
            // 
            // cbOdbiorOsobisty
            // 
            this.cbOdbiorOsobisty.AutoSize = true;
            this.cbOdbiorOsobisty.Location = new System.Drawing.Point(11, 228);
            this.cbOdbiorOsobisty.Name = "cbOdbiorOsobisty";
            this.cbOdbiorOsobisty.Size = new System.Drawing.Size(133, 17);
            this.cbOdbiorOsobisty.TabIndex = 21;
            this.cbOdbiorOsobisty.Text = "\"Odbiór osobisty\" (Wz)";
            this.cbOdbiorOsobisty.UseVisualStyleBackColor = true;
            // 
            // cbSprzedawca
            // 
            this.cbSprzedawca.AutoSize = true;
            this.cbSprzedawca.Location = new System.Drawing.Point(11, 111);
            this.cbSprzedawca.Name = "cbSprzedawca";
            this.cbSprzedawca.Size = new System.Drawing.Size(116, 17);
            this.cbSprzedawca.TabIndex = 20;
            this.cbSprzedawca.Text = "\"Sprzedawca\" (Fa)";
            this.cbSprzedawca.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbLogoWz);
            this.groupBox7.Controls.Add(this.cbLogoFk);
            this.groupBox7.Controls.Add(this.cbLogoFa);
            this.groupBox7.Controls.Add(this.tbLogo);
            this.groupBox7.Location = new System.Drawing.Point(6, 429);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(370, 70);
            this.groupBox7.TabIndex = 12;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Plik logo:";
            // 
            // cbLogoWz
            // 
            this.cbLogoWz.AutoSize = true;
            this.cbLogoWz.Location = new System.Drawing.Point(218, 44);
            this.cbLogoWz.Name = "cbLogoWz";
            this.cbLogoWz.Size = new System.Drawing.Size(75, 17);
            this.cbLogoWz.TabIndex = 5;
            this.cbLogoWz.Text = "Logo (Wz)";
            this.cbLogoWz.UseVisualStyleBackColor = true;
            this.cbLogoWz.CheckedChanged += new System.EventHandler(this.cbLogoWz_CheckedChanged);
            // 
            // cbLogoFk
            // 
            this.cbLogoFk.AutoSize = true;
            this.cbLogoFk.Location = new System.Drawing.Point(113, 44);
            this.cbLogoFk.Name = "cbLogoFk";
            this.cbLogoFk.Size = new System.Drawing.Size(72, 17);
            this.cbLogoFk.TabIndex = 4;
            this.cbLogoFk.Text = "Logo (FK)";
            this.cbLogoFk.UseVisualStyleBackColor = true;
            this.cbLogoFk.CheckedChanged += new System.EventHandler(this.cbLogoFk_CheckedChanged);
            // 
            // cbLogoFa
            // 
            this.cbLogoFa.AutoSize = true;
            this.cbLogoFa.Location = new System.Drawing.Point(9, 44);
            this.cbLogoFa.Name = "cbLogoFa";
            this.cbLogoFa.Size = new System.Drawing.Size(71, 17);
            this.cbLogoFa.TabIndex = 3;
            this.cbLogoFa.Text = "Logo (Fa)";
            this.cbLogoFa.UseVisualStyleBackColor = true;
            this.cbLogoFa.CheckedChanged += new System.EventHandler(this.cbLogoFa_CheckedChanged);
            // 
            // tbLogo
            // 
            this.tbLogo.Location = new System.Drawing.Point(9, 19);
            this.tbLogo.Name = "tbLogo";
            this.tbLogo.Size = new System.Drawing.Size(166, 20);
            this.tbLogo.TabIndex = 1;
            this.tbLogo.Text = "Logo.jpg";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cbKRD);
            this.groupBox11.Controls.Add(this.tbKrd);
            this.groupBox11.Location = new System.Drawing.Point(6, 374);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(370, 49);
            this.groupBox11.TabIndex = 14;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Plik KRD:";
            // 
            // cbKRD
            // 
            this.cbKRD.AutoSize = true;
            this.cbKRD.Location = new System.Drawing.Point(218, 18);
            this.cbKRD.Name = "cbKRD";
            this.cbKRD.Size = new System.Drawing.Size(97, 17);
            this.cbKRD.TabIndex = 3;
            this.cbKRD.Text = "Logo KRD (Fa)";
            this.cbKRD.UseVisualStyleBackColor = true;
            this.cbKRD.CheckedChanged += new System.EventHandler(this.cbKRD_CheckedChanged);
            // 
            // tbKrd
            // 
            this.tbKrd.Location = new System.Drawing.Point(9, 16);
            this.tbKrd.Name = "tbKrd";
            this.tbKrd.Size = new System.Drawing.Size(166, 20);
            this.tbKrd.TabIndex = 1;
            this.tbKrd.Text = "Brak";
            // 
            // cbPodpisCs
            // 
            this.cbPodpisCs.AutoSize = true;
            this.cbPodpisCs.Location = new System.Drawing.Point(11, 251);
            this.cbPodpisCs.Name = "cbPodpisCs";
            this.cbPodpisCs.Size = new System.Drawing.Size(115, 17);
            this.cbPodpisCs.TabIndex = 19;
            this.cbPodpisCs.Text = "Podpis klienta (CS)";
            this.cbPodpisCs.UseVisualStyleBackColor = true;
            this.cbPodpisCs.CheckedChanged += new System.EventHandler(this.cbPodpisCs_CheckedChanged);
            // 
            // cbSortWzPoNrPolki
            // 
            this.cbSortWzPoNrPolki.AutoSize = true;
            this.cbSortWzPoNrPolki.Location = new System.Drawing.Point(150, 157);
            this.cbSortWzPoNrPolki.Name = "cbSortWzPoNrPolki";
            this.cbSortWzPoNrPolki.Size = new System.Drawing.Size(163, 17);
            this.cbSortWzPoNrPolki.TabIndex = 6;
            this.cbSortWzPoNrPolki.Text = "Sortuj po numerze półki (Wz)";
            this.cbSortWzPoNrPolki.UseVisualStyleBackColor = true;
            // 
            // cbAdresDostawyWz
            // 
            this.cbAdresDostawyWz.AutoSize = true;
            this.cbAdresDostawyWz.Location = new System.Drawing.Point(150, 203);
            this.cbAdresDostawyWz.Name = "cbAdresDostawyWz";
            this.cbAdresDostawyWz.Size = new System.Drawing.Size(120, 17);
            this.cbAdresDostawyWz.TabIndex = 18;
            this.cbAdresDostawyWz.Text = "Adres dostawy (Wz)";
            this.cbAdresDostawyWz.UseVisualStyleBackColor = true;
            // 
            // cbDaneFiliiWNaglowku
            // 
            this.cbDaneFiliiWNaglowku.AutoSize = true;
            this.cbDaneFiliiWNaglowku.Location = new System.Drawing.Point(11, 42);
            this.cbDaneFiliiWNaglowku.Name = "cbDaneFiliiWNaglowku";
            this.cbDaneFiliiWNaglowku.Size = new System.Drawing.Size(128, 17);
            this.cbDaneFiliiWNaglowku.TabIndex = 17;
            this.cbDaneFiliiWNaglowku.Text = "Dane fiili w nagłówku";
            this.cbDaneFiliiWNaglowku.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.tbTekstZadluzenie);
            this.groupBox12.Controls.Add(this.cbZadluzenieFa);
            this.groupBox12.Location = new System.Drawing.Point(6, 282);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(370, 86);
            this.groupBox12.TabIndex = 18;
            this.groupBox12.TabStop = false;
            // 
            // tbTekstZadluzenie
            // 
            this.tbTekstZadluzenie.Location = new System.Drawing.Point(5, 33);
            this.tbTekstZadluzenie.Multiline = true;
            this.tbTekstZadluzenie.Name = "tbTekstZadluzenie";
            this.tbTekstZadluzenie.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbTekstZadluzenie.Size = new System.Drawing.Size(352, 43);
            this.tbTekstZadluzenie.TabIndex = 7;
            this.tbTekstZadluzenie.Text = "Chcielibyśmy poinformować Państwa o aktualnym zadłużeniu w naszej firmie. Prosilibyśmy o uregulowanie zaległości. Z góry dziękujemy.";
            // 
            // cbZadluzenieFa
            // 
            this.cbZadluzenieFa.AutoSize = true;
            this.cbZadluzenieFa.Location = new System.Drawing.Point(5, 10);
            this.cbZadluzenieFa.Name = "cbZadluzenieFa";
            this.cbZadluzenieFa.Size = new System.Drawing.Size(140, 17);
            this.cbZadluzenieFa.TabIndex = 6;
            this.cbZadluzenieFa.Text = "Pokazuj zadłużenie (Fa)";
            this.cbZadluzenieFa.UseVisualStyleBackColor = true;
            // 
            // cbWystawilFa
            // 
            this.cbWystawilFa.AutoSize = true;
            this.cbWystawilFa.Location = new System.Drawing.Point(11, 88);
            this.cbWystawilFa.Name = "cbWystawilFa";
            this.cbWystawilFa.Size = new System.Drawing.Size(99, 17);
            this.cbWystawilFa.TabIndex = 16;
            this.cbWystawilFa.Text = "\"Wystawil\" (Fa)";
            this.cbWystawilFa.UseVisualStyleBackColor = true;
            // 
            // cbKwotaVatFpf
            // 
            this.cbKwotaVatFpf.AutoSize = true;
            this.cbKwotaVatFpf.Location = new System.Drawing.Point(150, 134);
            this.cbKwotaVatFpf.Name = "cbKwotaVatFpf";
            this.cbKwotaVatFpf.Size = new System.Drawing.Size(115, 17);
            this.cbKwotaVatFpf.TabIndex = 15;
            this.cbKwotaVatFpf.Text = "\"Kwota Vat\" (FPR)";
            this.cbKwotaVatFpf.UseVisualStyleBackColor = true;
            // 
            // cbGodzinaWz
            // 
            this.cbGodzinaWz.AutoSize = true;
            this.cbGodzinaWz.Location = new System.Drawing.Point(11, 180);
            this.cbGodzinaWz.Name = "cbGodzinaWz";
            this.cbGodzinaWz.Size = new System.Drawing.Size(90, 17);
            this.cbGodzinaWz.TabIndex = 14;
            this.cbGodzinaWz.Text = "Godzina (Wz)";
            this.cbGodzinaWz.UseVisualStyleBackColor = true;
            // 
            // cbRozdzielPrefikIndekOdNazwy
            // 
            this.cbRozdzielPrefikIndekOdNazwy.AutoSize = true;
            this.cbRozdzielPrefikIndekOdNazwy.Location = new System.Drawing.Point(11, 19);
            this.cbRozdzielPrefikIndekOdNazwy.Name = "cbRozdzielPrefikIndekOdNazwy";
            this.cbRozdzielPrefikIndekOdNazwy.Size = new System.Drawing.Size(187, 17);
            this.cbRozdzielPrefikIndekOdNazwy.TabIndex = 13;
            this.cbRozdzielPrefikIndekOdNazwy.Text = "Rozdziel prefiks i indeks od nazwy";
            this.cbRozdzielPrefikIndekOdNazwy.UseVisualStyleBackColor = true;
            // 
            // cbWystawilWz
            // 
            this.cbWystawilWz.AutoSize = true;
            this.cbWystawilWz.Location = new System.Drawing.Point(11, 203);
            this.cbWystawilWz.Name = "cbWystawilWz";
            this.cbWystawilWz.Size = new System.Drawing.Size(103, 17);
            this.cbWystawilWz.TabIndex = 12;
            this.cbWystawilWz.Text = "\"Wystawil\" (Wz)";
            this.cbWystawilWz.UseVisualStyleBackColor = true;
            this.cbWystawilWz.CheckedChanged += new System.EventHandler(this.cbWystawilWz_CheckedChanged);
            // 
            // cbPrefiksIndeksWNazwieArtWz
            // 
            this.cbPrefiksIndeksWNazwieArtWz.AutoSize = true;
            this.cbPrefiksIndeksWNazwieArtWz.Location = new System.Drawing.Point(150, 180);
            this.cbPrefiksIndeksWNazwieArtWz.Name = "cbPrefiksIndeksWNazwieArtWz";
            this.cbPrefiksIndeksWNazwieArtWz.Size = new System.Drawing.Size(207, 17);
            this.cbPrefiksIndeksWNazwieArtWz.TabIndex = 9;
            this.cbPrefiksIndeksWNazwieArtWz.Text = "Prefiks, indeks w nazwie artykulu (Wz)";
            this.cbPrefiksIndeksWNazwieArtWz.UseVisualStyleBackColor = true;
            // 
            // cbNumerWzNaFa
            // 
            this.cbNumerWzNaFa.AutoSize = true;
            this.cbNumerWzNaFa.Location = new System.Drawing.Point(150, 88);
            this.cbNumerWzNaFa.Name = "cbNumerWzNaFa";
            this.cbNumerWzNaFa.Size = new System.Drawing.Size(137, 17);
            this.cbNumerWzNaFa.TabIndex = 7;
            this.cbNumerWzNaFa.Text = "Numery Wz na fakturze";
            this.cbNumerWzNaFa.UseVisualStyleBackColor = true;
            // 
            // cbPrefiksIndeksWNazwieDokSp
            // 
            this.cbPrefiksIndeksWNazwieDokSp.AutoSize = true;
            this.cbPrefiksIndeksWNazwieDokSp.Location = new System.Drawing.Point(11, 65);
            this.cbPrefiksIndeksWNazwieDokSp.Name = "cbPrefiksIndeksWNazwieDokSp";
            this.cbPrefiksIndeksWNazwieDokSp.Size = new System.Drawing.Size(252, 17);
            this.cbPrefiksIndeksWNazwieDokSp.TabIndex = 7;
            this.cbPrefiksIndeksWNazwieDokSp.Text = "Prefiks, indeks w nazwie artykułu ( FA, FK , PG)";
            this.cbPrefiksIndeksWNazwieDokSp.UseVisualStyleBackColor = true;
            // 
            // cbTrasa
            // 
            this.cbTrasa.AutoSize = true;
            this.cbTrasa.Location = new System.Drawing.Point(11, 157);
            this.cbTrasa.Name = "cbTrasa";
            this.cbTrasa.Size = new System.Drawing.Size(78, 17);
            this.cbTrasa.TabIndex = 6;
            this.cbTrasa.Text = "Trasa (Wz)";
            this.cbTrasa.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(670, 517);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Konfiguracja szablonów";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbOdbiorcaFa);
            this.groupBox8.Controls.Add(this.cbSzablonFpr);
            this.groupBox8.Controls.Add(this.cbSzablonPg);
            this.groupBox8.Controls.Add(this.cbSzablonFK);
            this.groupBox8.Controls.Add(this.butWybPz);
            this.groupBox8.Controls.Add(this.butWybWz2);
            this.groupBox8.Controls.Add(this.butWybFa);
            this.groupBox8.Controls.Add(this.cbSzablonPz);
            this.groupBox8.Controls.Add(this.cbSzablonWz);
            this.groupBox8.Controls.Add(this.cbSzablonFa);
            this.groupBox8.Controls.Add(this.butWybWz);
            this.groupBox8.Controls.Add(this.cbSzablonWz2);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(308, 259);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Nowe szablony dokumentów";
            // 
            // cbOdbiorcaFa
            // 
            this.cbOdbiorcaFa.AutoSize = true;
            this.cbOdbiorcaFa.Location = new System.Drawing.Point(8, 218);
            this.cbOdbiorcaFa.Name = "cbOdbiorcaFa";
            this.cbOdbiorcaFa.Size = new System.Drawing.Size(103, 17);
            this.cbOdbiorcaFa.TabIndex = 23;
            this.cbOdbiorcaFa.Text = "Odbiorca na FA ";
            this.cbOdbiorcaFa.UseVisualStyleBackColor = true;
            // 
            // cbSzablonFpr
            // 
            this.cbSzablonFpr.AutoSize = true;
            this.cbSzablonFpr.Location = new System.Drawing.Point(8, 189);
            this.cbSzablonFpr.Name = "cbSzablonFpr";
            this.cbSzablonFpr.Size = new System.Drawing.Size(88, 17);
            this.cbSzablonFpr.TabIndex = 22;
            this.cbSzablonFpr.Text = "Szablon FPR";
            this.cbSzablonFpr.UseVisualStyleBackColor = true;
            this.cbSzablonFpr.CheckedChanged += new System.EventHandler(this.cbSzablonFpr_CheckedChanged);
            // 
            // cbSzablonPg
            // 
            this.cbSzablonPg.AutoSize = true;
            this.cbSzablonPg.Location = new System.Drawing.Point(8, 162);
            this.cbSzablonPg.Name = "cbSzablonPg";
            this.cbSzablonPg.Size = new System.Drawing.Size(80, 17);
            this.cbSzablonPg.TabIndex = 21;
            this.cbSzablonPg.Text = "Szablon Pg";
            this.cbSzablonPg.UseVisualStyleBackColor = true;
            this.cbSzablonPg.CheckedChanged += new System.EventHandler(this.cbSzablonPg_CheckedChanged);
            // 
            // cbSzablonFK
            // 
            this.cbSzablonFK.AutoSize = true;
            this.cbSzablonFK.Location = new System.Drawing.Point(8, 135);
            this.cbSzablonFK.Name = "cbSzablonFK";
            this.cbSzablonFK.Size = new System.Drawing.Size(80, 17);
            this.cbSzablonFK.TabIndex = 20;
            this.cbSzablonFK.Text = "Szablon FK";
            this.cbSzablonFK.UseVisualStyleBackColor = true;
            this.cbSzablonFK.CheckedChanged += new System.EventHandler(this.cbSzablonFK_CheckedChanged);
            // 
            // butWybPz
            // 
            this.butWybPz.Location = new System.Drawing.Point(191, 108);
            this.butWybPz.Name = "butWybPz";
            this.butWybPz.Size = new System.Drawing.Size(95, 23);
            this.butWybPz.TabIndex = 19;
            this.butWybPz.Text = "Wybór kolumn";
            this.butWybPz.UseVisualStyleBackColor = true;
            this.butWybPz.Click += new System.EventHandler(this.butWybPz_Click);
            // 
            // butWybWz2
            // 
            this.butWybWz2.Location = new System.Drawing.Point(191, 79);
            this.butWybWz2.Name = "butWybWz2";
            this.butWybWz2.Size = new System.Drawing.Size(95, 23);
            this.butWybWz2.TabIndex = 17;
            this.butWybWz2.Text = "Wybór kolumn";
            this.butWybWz2.UseVisualStyleBackColor = true;
            this.butWybWz2.Click += new System.EventHandler(this.butWybWz2_Click);
            // 
            // butWybFa
            // 
            this.butWybFa.Location = new System.Drawing.Point(191, 21);
            this.butWybFa.Name = "butWybFa";
            this.butWybFa.Size = new System.Drawing.Size(95, 23);
            this.butWybFa.TabIndex = 11;
            this.butWybFa.Text = "Wybór kolumn";
            this.butWybFa.UseVisualStyleBackColor = true;
            this.butWybFa.Click += new System.EventHandler(this.butWybFa_Click);
            // 
            // cbSzablonPz
            // 
            this.cbSzablonPz.AutoSize = true;
            this.cbSzablonPz.Location = new System.Drawing.Point(8, 108);
            this.cbSzablonPz.Name = "cbSzablonPz";
            this.cbSzablonPz.Size = new System.Drawing.Size(79, 17);
            this.cbSzablonPz.TabIndex = 18;
            this.cbSzablonPz.Text = "Szablon Pz";
            this.cbSzablonPz.UseVisualStyleBackColor = true;
            this.cbSzablonPz.CheckedChanged += new System.EventHandler(this.cbSzablonPz_CheckedChanged);
            // 
            // cbSzablonWz
            // 
            this.cbSzablonWz.AutoSize = true;
            this.cbSzablonWz.Location = new System.Drawing.Point(8, 54);
            this.cbSzablonWz.Name = "cbSzablonWz";
            this.cbSzablonWz.Size = new System.Drawing.Size(83, 17);
            this.cbSzablonWz.TabIndex = 14;
            this.cbSzablonWz.Text = "Szablon Wz";
            this.cbSzablonWz.UseVisualStyleBackColor = true;
            this.cbSzablonWz.CheckedChanged += new System.EventHandler(this.cbSzablonWz_CheckedChanged);
            // 
            // cbSzablonFa
            // 
            this.cbSzablonFa.AutoSize = true;
            this.cbSzablonFa.Location = new System.Drawing.Point(8, 27);
            this.cbSzablonFa.Name = "cbSzablonFa";
            this.cbSzablonFa.Size = new System.Drawing.Size(79, 17);
            this.cbSzablonFa.TabIndex = 10;
            this.cbSzablonFa.Text = "Szablon Fa";
            this.cbSzablonFa.UseVisualStyleBackColor = true;
            this.cbSzablonFa.CheckedChanged += new System.EventHandler(this.cbSzablonFa_CheckedChanged);
            // 
            // butWybWz
            // 
            this.butWybWz.Location = new System.Drawing.Point(191, 50);
            this.butWybWz.Name = "butWybWz";
            this.butWybWz.Size = new System.Drawing.Size(95, 23);
            this.butWybWz.TabIndex = 15;
            this.butWybWz.Text = "Wybór kolumn";
            this.butWybWz.UseVisualStyleBackColor = true;
            this.butWybWz.Click += new System.EventHandler(this.butWybWz_Click);
            // 
            // cbSzablonWz2
            // 
            this.cbSzablonWz2.AutoSize = true;
            this.cbSzablonWz2.Location = new System.Drawing.Point(8, 81);
            this.cbSzablonWz2.Name = "cbSzablonWz2";
            this.cbSzablonWz2.Size = new System.Drawing.Size(146, 17);
            this.cbSzablonWz2.TabIndex = 16;
            this.cbSzablonWz2.Text = "Szablon Wz (cena  rabat)";
            this.cbSzablonWz2.UseVisualStyleBackColor = true;
            this.cbSzablonWz2.CheckedChanged += new System.EventHandler(this.cbSzablonWz2_CheckedChanged);
            // 
            // labPostep
            // 
            this.labPostep.AutoSize = true;
            this.labPostep.Location = new System.Drawing.Point(13, 573);
            this.labPostep.Name = "labPostep";
            this.labPostep.Size = new System.Drawing.Size(16, 13);
            this.labPostep.TabIndex = 1;
            this.labPostep.Text = "...";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(615, 573);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 2;
            this.button7.Text = "Anuluj";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(520, 573);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 3;
            this.button8.Text = "Zapisz";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // FmUstawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 608);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.labPostep);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmUstawienia";
            this.ShowIcon = false;
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.FmUstawienia_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelAdresy.ResumeLayout(false);
            this.panelAdresy.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gr.ResumeLayout(false);
            this.gr.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListView listViewDrukarkiFiskalne;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView listViewDrukarki;
        private System.Windows.Forms.ColumnHeader Lokalizacja;
        private System.Windows.Forms.ColumnHeader drukarka;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox tbNazwaInstancjiSw;
        private System.Windows.Forms.GroupBox gr;
        private System.Windows.Forms.RadioButton rbLokalnie;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbFilia;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox cbKRD;
        private System.Windows.Forms.TextBox tbKrd;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox cbLogoWz;
        private System.Windows.Forms.CheckBox cbLogoFk;
        private System.Windows.Forms.CheckBox cbLogoFa;
        private System.Windows.Forms.TextBox tbLogo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbIndeksFiskalny;
        private System.Windows.Forms.CheckBox cbPrefiksFiskalny;
        private System.Windows.Forms.CheckBox cbNazwaFiskalny;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbSprawdzajAktualizacje;
        private System.Windows.Forms.CheckBox cbSortWzPoNrPolki;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox tbSciezkaPdf;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbPodpisCs;
        private System.Windows.Forms.CheckBox cbAdresDostawyWz;
        private System.Windows.Forms.CheckBox cbDaneFiliiWNaglowku;
        private System.Windows.Forms.CheckBox cbWystawilFa;
        private System.Windows.Forms.CheckBox cbKwotaVatFpf;
        private System.Windows.Forms.CheckBox cbGodzinaWz;
        private System.Windows.Forms.CheckBox cbRozdzielPrefikIndekOdNazwy;
        private System.Windows.Forms.CheckBox cbWystawilWz;
        private System.Windows.Forms.CheckBox cbPrefiksIndeksWNazwieArtWz;
        private System.Windows.Forms.CheckBox cbNrSystemowyTransakcji;
        private System.Windows.Forms.CheckBox cbNumerWzNaFa;
        private System.Windows.Forms.CheckBox cbPrefiksIndeksWNazwieDokSp;
        private System.Windows.Forms.CheckBox cbTrasa;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox tbTekstZadluzenie;
        private System.Windows.Forms.CheckBox cbZadluzenieFa;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbZmienStanWydruku;
        private System.Windows.Forms.TextBox tbStanWydruku;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox cbSzablonPg;
        private System.Windows.Forms.CheckBox cbSzablonFK;
        private System.Windows.Forms.Button butWybPz;
        private System.Windows.Forms.Button butWybWz2;
        private System.Windows.Forms.Button butWybFa;
        private System.Windows.Forms.CheckBox cbSzablonPz;
        private System.Windows.Forms.CheckBox cbSzablonWz;
        private System.Windows.Forms.CheckBox cbSzablonFa;
        private System.Windows.Forms.Button butWybWz;
        private System.Windows.Forms.CheckBox cbSzablonWz2;
        private System.Windows.Forms.Label labPostep;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox cbSprzedawca;
        private System.Windows.Forms.CheckBox cbOdbiorOsobisty;
        private System.Windows.Forms.CheckBox cbProtokolZwrotuCs;
        private System.Windows.Forms.CheckBox cbSzablonFpr;
        private System.Windows.Forms.CheckBox cbDodatkoweInfo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.CheckBox cbWieleInstancji;
        private System.Windows.Forms.CheckBox cbWydrukA5;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listViewAdres;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Panel panelAdresy;
        private System.Windows.Forms.RadioButton rbWs;
        private System.Windows.Forms.CheckBox cbCzyOtwieracSzuflada;
        private System.Windows.Forms.CheckBox cbRabatPodsumowanie;
        private System.Windows.Forms.CheckBox cbCzyTrasaFa;
        private System.Windows.Forms.CheckBox cbSposobPlatnosciCsZd;
        private System.Windows.Forms.CheckBox cbOdbiorcaFa;
    }
}
