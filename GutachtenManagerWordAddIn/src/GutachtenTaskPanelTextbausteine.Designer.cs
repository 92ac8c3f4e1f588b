namespace GutachtenManagerWordAddIn
{
    partial class GutachtenTaskPanelTextbausteine
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExplorerBar1.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.Size = new System.Drawing.Size(254, 763);
            this.ultraExplorerBar1.TabIndex = 0;
            this.ultraExplorerBar1.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar1_ItemClick);
            // 
            // GutachtenTaskPanelTextbausteine
            // 
            this.ClientSize = new System.Drawing.Size(254, 763);
            this.Controls.Add(this.ultraExplorerBar1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GutachtenTaskPanelTextbausteine";
            this.Text = "GutachtenTaskPanelTextbausteine";
            this.Load += new System.EventHandler(this.GutachtenTaskPanelTextbausteine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
    }
}
