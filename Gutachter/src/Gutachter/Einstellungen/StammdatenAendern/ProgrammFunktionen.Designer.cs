namespace Gutachter.Einstellungen.StammdatenAendern
{
    partial class ProgrammFunktionen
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
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbGlobaleAdressdatenbank = new System.Windows.Forms.CheckBox();
            this.cbAktenzusatzdaten = new System.Windows.Forms.CheckBox();
            this.cbFragenBeantworten = new System.Windows.Forms.CheckBox();
            this.cbFotodokumentation = new System.Windows.Forms.CheckBox();
            this.cbKalender = new System.Windows.Forms.CheckBox();
            this.cbZeitenerfassen = new System.Windows.Forms.CheckBox();
            this.cbAuslagenErfassen = new System.Windows.Forms.CheckBox();
            this.cbAktennotiz = new System.Windows.Forms.CheckBox();
            this.cbGutachtendatenEinschalten = new System.Windows.Forms.CheckBox();
            this.cbFragenZumGutachten = new System.Windows.Forms.CheckBox();
            this.cbOrtsterminDatenEingeben = new System.Windows.Forms.CheckBox();
            this.cbFeststellungenErfassen = new System.Windows.Forms.CheckBox();
            this.cbKalkulation = new System.Windows.Forms.CheckBox();
            this.cbRechnungControllingAbschalten = new System.Windows.Forms.CheckBox();
            this.cbRechnungErstellenJVEG2013 = new System.Windows.Forms.CheckBox();
            this.cbRechnungErstellenGerichtsterminJVEG2004 = new System.Windows.Forms.CheckBox();
            this.cbRechnungNachPositionen = new System.Windows.Forms.CheckBox();
            this.cbRechnungUebersicht = new System.Windows.Forms.CheckBox();
            this.cbBerichtAbschalten = new System.Windows.Forms.CheckBox();
            this.cbAktenInfoBlatt = new System.Windows.Forms.CheckBox();
            this.cbAktenJournal = new System.Windows.Forms.CheckBox();
            this.cbJahresberichtKammer = new System.Windows.Forms.CheckBox();
            this.btSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Akte verwalten :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbGlobaleAdressdatenbank);
            this.groupBox1.Controls.Add(this.cbAktenzusatzdaten);
            this.groupBox1.Controls.Add(this.cbFragenBeantworten);
            this.groupBox1.Controls.Add(this.cbFotodokumentation);
            this.groupBox1.Controls.Add(this.cbKalender);
            this.groupBox1.Controls.Add(this.cbZeitenerfassen);
            this.groupBox1.Controls.Add(this.cbAuslagenErfassen);
            this.groupBox1.Controls.Add(this.cbAktennotiz);
            this.groupBox1.Controls.Add(this.cbGutachtendatenEinschalten);
            this.groupBox1.Controls.Add(this.cbFragenZumGutachten);
            this.groupBox1.Controls.Add(this.cbOrtsterminDatenEingeben);
            this.groupBox1.Controls.Add(this.cbFeststellungenErfassen);
            this.groupBox1.Controls.Add(this.cbKalkulation);
            this.groupBox1.Controls.Add(this.cbRechnungControllingAbschalten);
            this.groupBox1.Controls.Add(this.cbRechnungErstellenJVEG2013);
            this.groupBox1.Controls.Add(this.cbRechnungErstellenGerichtsterminJVEG2004);
            this.groupBox1.Controls.Add(this.cbRechnungNachPositionen);
            this.groupBox1.Controls.Add(this.cbRechnungUebersicht);
            this.groupBox1.Controls.Add(this.cbBerichtAbschalten);
            this.groupBox1.Controls.Add(this.cbAktenInfoBlatt);
            this.groupBox1.Controls.Add(this.cbAktenJournal);
            this.groupBox1.Controls.Add(this.cbJahresberichtKammer);
            this.groupBox1.Controls.Add(this.btSave);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1027, 529);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hier können nicht benötigte Programm Funktionen ein/aus geschaltet werden";
            // 
            // cbGlobaleAdressdatenbank
            // 
            this.cbGlobaleAdressdatenbank.AutoSize = true;
            this.cbGlobaleAdressdatenbank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGlobaleAdressdatenbank.Location = new System.Drawing.Point(66, 432);
            this.cbGlobaleAdressdatenbank.Name = "cbGlobaleAdressdatenbank";
            this.cbGlobaleAdressdatenbank.Size = new System.Drawing.Size(273, 17);
            this.cbGlobaleAdressdatenbank.TabIndex = 28;
            this.cbGlobaleAdressdatenbank.Tag = "17";
            this.cbGlobaleAdressdatenbank.Text = "Globale Adressdatenbank (Noch nicht implementiert)";
            this.cbGlobaleAdressdatenbank.UseVisualStyleBackColor = true;
            // 
            // cbAktenzusatzdaten
            // 
            this.cbAktenzusatzdaten.AutoSize = true;
            this.cbAktenzusatzdaten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAktenzusatzdaten.Location = new System.Drawing.Point(66, 120);
            this.cbAktenzusatzdaten.Name = "cbAktenzusatzdaten";
            this.cbAktenzusatzdaten.Size = new System.Drawing.Size(225, 17);
            this.cbAktenzusatzdaten.TabIndex = 27;
            this.cbAktenzusatzdaten.Tag = "16";
            this.cbAktenzusatzdaten.Text = "Zusätzliche Aktendaten in Excel eingeben";
            this.cbAktenzusatzdaten.UseVisualStyleBackColor = true;
            // 
            // cbFragenBeantworten
            // 
            this.cbFragenBeantworten.AutoSize = true;
            this.cbFragenBeantworten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFragenBeantworten.Location = new System.Drawing.Point(66, 232);
            this.cbFragenBeantworten.Name = "cbFragenBeantworten";
            this.cbFragenBeantworten.Size = new System.Drawing.Size(121, 17);
            this.cbFragenBeantworten.TabIndex = 26;
            this.cbFragenBeantworten.Tag = "14";
            this.cbFragenBeantworten.Text = "Fragen beantworten";
            this.cbFragenBeantworten.UseVisualStyleBackColor = true;
            // 
            // cbFotodokumentation
            // 
            this.cbFotodokumentation.AutoSize = true;
            this.cbFotodokumentation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFotodokumentation.Location = new System.Drawing.Point(66, 290);
            this.cbFotodokumentation.Name = "cbFotodokumentation";
            this.cbFotodokumentation.Size = new System.Drawing.Size(159, 17);
            this.cbFotodokumentation.TabIndex = 4;
            this.cbFotodokumentation.Tag = "1";
            this.cbFotodokumentation.Text = "Fotodokumentation erstellen";
            this.cbFotodokumentation.UseVisualStyleBackColor = true;
            // 
            // cbKalender
            // 
            this.cbKalender.AutoSize = true;
            this.cbKalender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKalender.Location = new System.Drawing.Point(66, 317);
            this.cbKalender.Name = "cbKalender";
            this.cbKalender.Size = new System.Drawing.Size(68, 17);
            this.cbKalender.TabIndex = 6;
            this.cbKalender.Tag = "2";
            this.cbKalender.Text = "Kalender";
            this.cbKalender.UseVisualStyleBackColor = true;
            // 
            // cbZeitenerfassen
            // 
            this.cbZeitenerfassen.AutoSize = true;
            this.cbZeitenerfassen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbZeitenerfassen.Location = new System.Drawing.Point(66, 347);
            this.cbZeitenerfassen.Name = "cbZeitenerfassen";
            this.cbZeitenerfassen.Size = new System.Drawing.Size(99, 17);
            this.cbZeitenerfassen.TabIndex = 7;
            this.cbZeitenerfassen.Tag = "3";
            this.cbZeitenerfassen.Text = "Zeiten erfassen";
            this.cbZeitenerfassen.UseVisualStyleBackColor = true;
            // 
            // cbAuslagenErfassen
            // 
            this.cbAuslagenErfassen.AutoSize = true;
            this.cbAuslagenErfassen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAuslagenErfassen.Location = new System.Drawing.Point(66, 377);
            this.cbAuslagenErfassen.Name = "cbAuslagenErfassen";
            this.cbAuslagenErfassen.Size = new System.Drawing.Size(113, 17);
            this.cbAuslagenErfassen.TabIndex = 8;
            this.cbAuslagenErfassen.Tag = "4";
            this.cbAuslagenErfassen.Text = "Auslagen erfassen";
            this.cbAuslagenErfassen.UseVisualStyleBackColor = true;
            // 
            // cbAktennotiz
            // 
            this.cbAktennotiz.AutoSize = true;
            this.cbAktennotiz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAktennotiz.Location = new System.Drawing.Point(66, 406);
            this.cbAktennotiz.Name = "cbAktennotiz";
            this.cbAktennotiz.Size = new System.Drawing.Size(118, 17);
            this.cbAktennotiz.TabIndex = 9;
            this.cbAktennotiz.Tag = "5";
            this.cbAktennotiz.Text = "Aktennotiz erstellen";
            this.cbAktennotiz.UseVisualStyleBackColor = true;
            // 
            // cbGutachtendatenEinschalten
            // 
            this.cbGutachtendatenEinschalten.AutoSize = true;
            this.cbGutachtendatenEinschalten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGutachtendatenEinschalten.Location = new System.Drawing.Point(828, 85);
            this.cbGutachtendatenEinschalten.Name = "cbGutachtendatenEinschalten";
            this.cbGutachtendatenEinschalten.Size = new System.Drawing.Size(186, 17);
            this.cbGutachtendatenEinschalten.TabIndex = 17;
            this.cbGutachtendatenEinschalten.Tag = "10";
            this.cbGutachtendatenEinschalten.Text = "Gutachtendaten einschalten";
            this.cbGutachtendatenEinschalten.UseVisualStyleBackColor = true;
            this.cbGutachtendatenEinschalten.Visible = false;
            // 
            // cbFragenZumGutachten
            // 
            this.cbFragenZumGutachten.AutoSize = true;
            this.cbFragenZumGutachten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFragenZumGutachten.Location = new System.Drawing.Point(66, 145);
            this.cbFragenZumGutachten.Name = "cbFragenZumGutachten";
            this.cbFragenZumGutachten.Size = new System.Drawing.Size(134, 17);
            this.cbFragenZumGutachten.TabIndex = 1;
            this.cbFragenZumGutachten.Tag = "11";
            this.cbFragenZumGutachten.Text = "Fragen zum Gutachten";
            this.cbFragenZumGutachten.UseVisualStyleBackColor = true;
            // 
            // cbOrtsterminDatenEingeben
            // 
            this.cbOrtsterminDatenEingeben.AutoSize = true;
            this.cbOrtsterminDatenEingeben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrtsterminDatenEingeben.Location = new System.Drawing.Point(66, 173);
            this.cbOrtsterminDatenEingeben.Name = "cbOrtsterminDatenEingeben";
            this.cbOrtsterminDatenEingeben.Size = new System.Drawing.Size(143, 17);
            this.cbOrtsterminDatenEingeben.TabIndex = 2;
            this.cbOrtsterminDatenEingeben.Tag = "12";
            this.cbOrtsterminDatenEingeben.Text = "Ortstermindaten erfassen";
            this.cbOrtsterminDatenEingeben.UseVisualStyleBackColor = true;
            // 
            // cbFeststellungenErfassen
            // 
            this.cbFeststellungenErfassen.AutoSize = true;
            this.cbFeststellungenErfassen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFeststellungenErfassen.Location = new System.Drawing.Point(66, 203);
            this.cbFeststellungenErfassen.Name = "cbFeststellungenErfassen";
            this.cbFeststellungenErfassen.Size = new System.Drawing.Size(137, 17);
            this.cbFeststellungenErfassen.TabIndex = 3;
            this.cbFeststellungenErfassen.Tag = "13";
            this.cbFeststellungenErfassen.Text = "Feststellungen erfassen";
            this.cbFeststellungenErfassen.UseVisualStyleBackColor = true;
            // 
            // cbKalkulation
            // 
            this.cbKalkulation.AutoSize = true;
            this.cbKalkulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKalkulation.Location = new System.Drawing.Point(66, 264);
            this.cbKalkulation.Name = "cbKalkulation";
            this.cbKalkulation.Size = new System.Drawing.Size(78, 17);
            this.cbKalkulation.TabIndex = 5;
            this.cbKalkulation.Tag = "15";
            this.cbKalkulation.Text = "Kalkulation";
            this.cbKalkulation.UseVisualStyleBackColor = true;
            // 
            // cbRechnungControllingAbschalten
            // 
            this.cbRechnungControllingAbschalten.AutoSize = true;
            this.cbRechnungControllingAbschalten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRechnungControllingAbschalten.Location = new System.Drawing.Point(315, 85);
            this.cbRechnungControllingAbschalten.Name = "cbRechnungControllingAbschalten";
            this.cbRechnungControllingAbschalten.Size = new System.Drawing.Size(219, 17);
            this.cbRechnungControllingAbschalten.TabIndex = 18;
            this.cbRechnungControllingAbschalten.Tag = "20";
            this.cbRechnungControllingAbschalten.Text = "Rechnung/Controlling einschalten";
            this.cbRechnungControllingAbschalten.UseVisualStyleBackColor = true;
            // 
            // cbRechnungErstellenJVEG2013
            // 
            this.cbRechnungErstellenJVEG2013.AutoSize = true;
            this.cbRechnungErstellenJVEG2013.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRechnungErstellenJVEG2013.Location = new System.Drawing.Point(337, 120);
            this.cbRechnungErstellenJVEG2013.Name = "cbRechnungErstellenJVEG2013";
            this.cbRechnungErstellenJVEG2013.Size = new System.Drawing.Size(175, 17);
            this.cbRechnungErstellenJVEG2013.TabIndex = 11;
            this.cbRechnungErstellenJVEG2013.Tag = "21";
            this.cbRechnungErstellenJVEG2013.Text = "Rechnung erstellen JVEG 2021";
            this.cbRechnungErstellenJVEG2013.UseVisualStyleBackColor = true;
            // 
            // cbRechnungErstellenGerichtsterminJVEG2004
            // 
            this.cbRechnungErstellenGerichtsterminJVEG2004.AutoSize = true;
            this.cbRechnungErstellenGerichtsterminJVEG2004.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRechnungErstellenGerichtsterminJVEG2004.Location = new System.Drawing.Point(337, 150);
            this.cbRechnungErstellenGerichtsterminJVEG2004.Name = "cbRechnungErstellenGerichtsterminJVEG2004";
            this.cbRechnungErstellenGerichtsterminJVEG2004.Size = new System.Drawing.Size(158, 17);
            this.cbRechnungErstellenGerichtsterminJVEG2004.TabIndex = 12;
            this.cbRechnungErstellenGerichtsterminJVEG2004.Tag = "22";
            this.cbRechnungErstellenGerichtsterminJVEG2004.Text = "Rechnung in Excel erstellen";
            this.cbRechnungErstellenGerichtsterminJVEG2004.UseVisualStyleBackColor = true;
            this.cbRechnungErstellenGerichtsterminJVEG2004.Visible = false;
            // 
            // cbRechnungNachPositionen
            // 
            this.cbRechnungNachPositionen.AutoSize = true;
            this.cbRechnungNachPositionen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRechnungNachPositionen.Location = new System.Drawing.Point(337, 181);
            this.cbRechnungNachPositionen.Name = "cbRechnungNachPositionen";
            this.cbRechnungNachPositionen.Size = new System.Drawing.Size(143, 17);
            this.cbRechnungNachPositionen.TabIndex = 13;
            this.cbRechnungNachPositionen.Tag = "25";
            this.cbRechnungNachPositionen.Text = "Rechnung nach Position";
            this.cbRechnungNachPositionen.UseVisualStyleBackColor = true;
            // 
            // cbRechnungUebersicht
            // 
            this.cbRechnungUebersicht.AutoSize = true;
            this.cbRechnungUebersicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRechnungUebersicht.Location = new System.Drawing.Point(337, 211);
            this.cbRechnungUebersicht.Name = "cbRechnungUebersicht";
            this.cbRechnungUebersicht.Size = new System.Drawing.Size(124, 17);
            this.cbRechnungUebersicht.TabIndex = 14;
            this.cbRechnungUebersicht.Tag = "26";
            this.cbRechnungUebersicht.Text = "Rechnung Übersicht";
            this.cbRechnungUebersicht.UseVisualStyleBackColor = true;
            // 
            // cbBerichtAbschalten
            // 
            this.cbBerichtAbschalten.AutoSize = true;
            this.cbBerichtAbschalten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBerichtAbschalten.Location = new System.Drawing.Point(585, 85);
            this.cbBerichtAbschalten.Name = "cbBerichtAbschalten";
            this.cbBerichtAbschalten.Size = new System.Drawing.Size(142, 17);
            this.cbBerichtAbschalten.TabIndex = 25;
            this.cbBerichtAbschalten.Tag = "30";
            this.cbBerichtAbschalten.Text = "Berichte einschalten";
            this.cbBerichtAbschalten.UseVisualStyleBackColor = true;
            // 
            // cbAktenInfoBlatt
            // 
            this.cbAktenInfoBlatt.AutoSize = true;
            this.cbAktenInfoBlatt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAktenInfoBlatt.Location = new System.Drawing.Point(606, 120);
            this.cbAktenInfoBlatt.Name = "cbAktenInfoBlatt";
            this.cbAktenInfoBlatt.Size = new System.Drawing.Size(95, 17);
            this.cbAktenInfoBlatt.TabIndex = 22;
            this.cbAktenInfoBlatt.Tag = "31";
            this.cbAktenInfoBlatt.Text = "Akten Infoblatt";
            this.cbAktenInfoBlatt.UseVisualStyleBackColor = true;
            // 
            // cbAktenJournal
            // 
            this.cbAktenJournal.AutoSize = true;
            this.cbAktenJournal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAktenJournal.Location = new System.Drawing.Point(606, 150);
            this.cbAktenJournal.Name = "cbAktenJournal";
            this.cbAktenJournal.Size = new System.Drawing.Size(91, 17);
            this.cbAktenJournal.TabIndex = 23;
            this.cbAktenJournal.Tag = "32";
            this.cbAktenJournal.Text = "Akten Journal";
            this.cbAktenJournal.UseVisualStyleBackColor = true;
            // 
            // cbJahresberichtKammer
            // 
            this.cbJahresberichtKammer.AutoSize = true;
            this.cbJahresberichtKammer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJahresberichtKammer.Location = new System.Drawing.Point(606, 180);
            this.cbJahresberichtKammer.Name = "cbJahresberichtKammer";
            this.cbJahresberichtKammer.Size = new System.Drawing.Size(130, 17);
            this.cbJahresberichtKammer.TabIndex = 24;
            this.cbJahresberichtKammer.Tag = "33";
            this.cbJahresberichtKammer.Text = "Jahresbericht Kammer";
            this.cbJahresberichtKammer.UseVisualStyleBackColor = true;
            // 
            // btSave
            // 
            this.btSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.Location = new System.Drawing.Point(289, 480);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(382, 34);
            this.btSave.TabIndex = 15;
            this.btSave.Text = "Speichern";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(263, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "Rechnung/Controlling :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(820, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.TabIndex = 16;
            this.label3.Text = "Gutachtendaten :";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(547, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 20);
            this.label4.TabIndex = 19;
            this.label4.Text = "Berichte :";
            // 
            // ProgrammFunktionen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ProgrammFunktionen";
            this.Size = new System.Drawing.Size(1027, 529);
            this.Load += new System.EventHandler(this.ProgrammFunktionen_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbFragenZumGutachten;
        private System.Windows.Forms.CheckBox cbFeststellungenErfassen;
        private System.Windows.Forms.CheckBox cbOrtsterminDatenEingeben;
        private System.Windows.Forms.CheckBox cbFotodokumentation;
        private System.Windows.Forms.CheckBox cbKalkulation;
        private System.Windows.Forms.CheckBox cbZeitenerfassen;
        private System.Windows.Forms.CheckBox cbKalender;
        private System.Windows.Forms.CheckBox cbAuslagenErfassen;
        private System.Windows.Forms.CheckBox cbRechnungErstellenGerichtsterminJVEG2004;
        private System.Windows.Forms.CheckBox cbRechnungErstellenJVEG2013;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbAktennotiz;
        private System.Windows.Forms.CheckBox cbRechnungNachPositionen;
        private System.Windows.Forms.CheckBox cbRechnungUebersicht;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.CheckBox cbRechnungControllingAbschalten;
        private System.Windows.Forms.CheckBox cbGutachtendatenEinschalten;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbBerichtAbschalten;
        private System.Windows.Forms.CheckBox cbJahresberichtKammer;
        private System.Windows.Forms.CheckBox cbAktenJournal;
        private System.Windows.Forms.CheckBox cbAktenInfoBlatt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbFragenBeantworten;
        private System.Windows.Forms.CheckBox cbAktenzusatzdaten;
        private System.Windows.Forms.CheckBox cbGlobaleAdressdatenbank;
    }
}
