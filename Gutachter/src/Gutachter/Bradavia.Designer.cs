namespace Gutachter
{
    partial class Bradavia
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Interval;
        private System.Windows.Forms.DateTimePicker dtBesichtungstermin;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbInterval;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Interval = new System.Windows.Forms.Label();
            this.dtBesichtungstermin = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbInterval = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Besichtigungstermin";
            // 
            // Interval
            // 
            this.Interval.AutoSize = true;
            this.Interval.Location = new System.Drawing.Point(24, 67);
            this.Interval.Name = "Interval";
            this.Interval.Size = new System.Drawing.Size(42, 13);
            this.Interval.TabIndex = 1;
            this.Interval.Text = "Interval";
            // 
            // dtBesichtungstermin
            // 
            this.dtBesichtungstermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBesichtungstermin.Location = new System.Drawing.Point(133, 34);
            this.dtBesichtungstermin.Name = "dtBesichtungstermin";
            this.dtBesichtungstermin.Size = new System.Drawing.Size(114, 20);
            this.dtBesichtungstermin.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbInterval);
            this.groupBox1.Controls.Add(this.dtBesichtungstermin);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Interval);
            this.groupBox1.Location = new System.Drawing.Point(3, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(954, 248);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bradavia";
            // 
            // tbInterval
            // 
            this.tbInterval.Location = new System.Drawing.Point(133, 67);
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.Size = new System.Drawing.Size(114, 20);
            this.tbInterval.TabIndex = 3;
            // 
            // Bradavia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Bradavia";
            this.Size = new System.Drawing.Size(960, 272);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
