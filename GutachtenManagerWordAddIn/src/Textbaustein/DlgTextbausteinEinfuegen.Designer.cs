using GutachtenManagerWordAddIn.Bilddokumentation;
using Infragistics.Win.Misc;
using LogicNP.FileViewControl;
using LogicNP.FolderViewControl;
using System.Windows.Forms;

namespace GutachtenManagerWordAddIn.Textbaustein
{
    partial class DlgTextbausteinEinfuegen
    {
        private System.Windows.Forms.Panel panelLeftPanel;
        private UltraSplitter ultraSplitter1;
        private Panel panelFileViewer;
        private UltraSplitter ultraSplitter2;
        private Panel panelWordCntrl;
        private FolderView folderView1;
        private FileView fileView1;
        private WpfWordContainer wpfWordContainer1;
        private Panel panelCmd;
        private Button btWordClipoardToWord;
        private CheckBox cbCloseDialog;
        private Button btExplorerOeffnen;
        private Panel panelLeftTop;
        private Panel panelLeftBottom;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgTextbausteinEinfuegen));
            this.panelLeftPanel = new System.Windows.Forms.Panel();
            this.panelCmd = new System.Windows.Forms.Panel();
            this.btExplorerOeffnen = new System.Windows.Forms.Button();
            this.cbCloseDialog = new System.Windows.Forms.CheckBox();
            this.btWordClipoardToWord = new System.Windows.Forms.Button();
            this.folderView1 = new LogicNP.FolderViewControl.FolderView();
            this.fileView1 = new LogicNP.FileViewControl.FileView(this.components);
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.panelFileViewer = new System.Windows.Forms.Panel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.panelWordCntrl = new System.Windows.Forms.Panel();
            this.wpfWordContainer1 = WpfVorschau.Erzeugen();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.panelLeftPanel.SuspendLayout();
            this.panelCmd.SuspendLayout();
            this.panelFileViewer.SuspendLayout();
            this.panelWordCntrl.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeftPanel
            // 
            this.panelLeftPanel.AutoScroll = true;
            this.panelLeftPanel.Controls.Add(this.panelLeftTop);
            this.panelLeftPanel.Controls.Add(this.panelLeftBottom);
            this.panelLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.panelLeftPanel.Name = "panelLeftPanel";
            this.panelLeftPanel.Size = new System.Drawing.Size(230, 678);
            this.panelLeftPanel.TabIndex = 0;
            // 
            // panelCmd
            // 
            this.panelCmd.BackColor = System.Drawing.SystemColors.Control;
            this.panelCmd.Controls.Add(this.btExplorerOeffnen);
            this.panelCmd.Controls.Add(this.cbCloseDialog);
            this.panelCmd.Controls.Add(this.btWordClipoardToWord);
            this.panelCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCmd.Location = new System.Drawing.Point(0, 0);
            this.panelCmd.Name = "panelCmd";
            this.panelCmd.Size = new System.Drawing.Size(230, 240);
            this.panelCmd.TabIndex = 1;
            // 
            // btExplorerOeffnen
            // 
            this.btExplorerOeffnen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btExplorerOeffnen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExplorerOeffnen.Location = new System.Drawing.Point(9, 140);
            this.btExplorerOeffnen.Name = "btExplorerOeffnen";
            this.btExplorerOeffnen.Size = new System.Drawing.Size(184, 47);
            this.btExplorerOeffnen.TabIndex = 3;
            this.btExplorerOeffnen.Text = "Ordner im Explorer öffnen";
            this.btExplorerOeffnen.UseVisualStyleBackColor = true;
            this.btExplorerOeffnen.Click += new System.EventHandler(this.btExplorerOeffnen_Click);
            // 
            // cbCloseDialog
            // 
            this.cbCloseDialog.AutoSize = true;
            this.cbCloseDialog.Location = new System.Drawing.Point(14, 100);
            this.cbCloseDialog.Name = "cbCloseDialog";
            this.cbCloseDialog.Size = new System.Drawing.Size(179, 17);
            this.cbCloseDialog.TabIndex = 2;
            this.cbCloseDialog.Text = "Dialog nach einfügen schliessen";
            this.cbCloseDialog.UseVisualStyleBackColor = true;
            // 
            // btWordClipoardToWord
            // 
            this.btWordClipoardToWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWordClipoardToWord.Image = ((System.Drawing.Image)(resources.GetObject("btWordClipoardToWord.Image")));
            this.btWordClipoardToWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWordClipoardToWord.Location = new System.Drawing.Point(12, 27);
            this.btWordClipoardToWord.Name = "btWordClipoardToWord";
            this.btWordClipoardToWord.Size = new System.Drawing.Size(181, 47);
            this.btWordClipoardToWord.TabIndex = 1;
            this.btWordClipoardToWord.Text = "    Textbaustein einfügen";
            this.btWordClipoardToWord.UseVisualStyleBackColor = true;
            this.btWordClipoardToWord.Click += new System.EventHandler(this.btWordClipoardToWord_Click);
            // 
            // folderView1
            // 
            this.folderView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderView1.FileView = this.fileView1;
            this.folderView1.Location = new System.Drawing.Point(0, 0);
            this.folderView1.Name = "folderView1";
            this.folderView1.Size = new System.Drawing.Size(230, 438);
            this.folderView1.TabIndex = 0;
            this.folderView1.Text = "folderView1";
            this.folderView1.AfterSelect += new LogicNP.FolderViewControl.AfterSelectHandler(this.folderView1_AfterSelect);
            // 
            // fileView1
            // 
            this.fileView1.AllowFileExecution = false;
            this.fileView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileView1.Location = new System.Drawing.Point(0, 0);
            this.fileView1.Name = "fileView1";
            this.fileView1.Size = new System.Drawing.Size(1120, 192);
            this.fileView1.TabIndex = 0;
            this.fileView1.Text = "fileView1";
            this.fileView1.ViewStyle = LogicNP.FileViewControl.ViewStyles.Detail;
            this.fileView1.AfterSelectionChange += new LogicNP.FileViewControl.AfterSelectionChangeEventHandler(this.fileView1_AfterSelectionChange);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(230, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(10, 678);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // panelFileViewer
            // 
            this.panelFileViewer.Controls.Add(this.fileView1);
            this.panelFileViewer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFileViewer.Location = new System.Drawing.Point(240, 486);
            this.panelFileViewer.Name = "panelFileViewer";
            this.panelFileViewer.Size = new System.Drawing.Size(1120, 192);
            this.panelFileViewer.TabIndex = 2;
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter2.Location = new System.Drawing.Point(240, 476);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 136;
            this.ultraSplitter2.Size = new System.Drawing.Size(1120, 10);
            this.ultraSplitter2.TabIndex = 3;
            // 
            // panelWordCntrl
            // 
            this.panelWordCntrl.AutoScroll = true;
            this.panelWordCntrl.Controls.Add(this.wpfWordContainer1);
            this.panelWordCntrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWordCntrl.Location = new System.Drawing.Point(240, 0);
            this.panelWordCntrl.Name = "panelWordCntrl";
            this.panelWordCntrl.Size = new System.Drawing.Size(1120, 476);
            this.panelWordCntrl.TabIndex = 4;
            // 
            // wpfWordContainer1
            // 
            if (this.wpfWordContainer1 != null) {
            this.wpfWordContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpfWordContainer1.Location = new System.Drawing.Point(0, 0);
            this.wpfWordContainer1.Name = "wpfWordContainer1";
            this.wpfWordContainer1.Size = new System.Drawing.Size(1120, 476);
            this.wpfWordContainer1.TabIndex = 0;
            }
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelLeftBottom.Controls.Add(this.panelCmd);
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 438);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(230, 240);
            this.panelLeftBottom.TabIndex = 0;
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelLeftTop.Controls.Add(this.folderView1);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(230, 438);
            this.panelLeftTop.TabIndex = 1;
            // 
            // DlgTextbausteinEinfuegen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 678);
            this.Controls.Add(this.panelWordCntrl);
            this.Controls.Add(this.ultraSplitter2);
            this.Controls.Add(this.panelFileViewer);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.panelLeftPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgTextbausteinEinfuegen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Textbaustein in Word einfuegen";
            this.Load += new System.EventHandler(this.DlgTextbausteinEinfuegen_Load);
            this.SizeChanged += new System.EventHandler(this.DlgTextbausteinEinfuegen_SizeChanged);
            this.panelLeftPanel.ResumeLayout(false);
            this.panelCmd.ResumeLayout(false);
            this.panelCmd.PerformLayout();
            this.panelFileViewer.ResumeLayout(false);
            this.panelWordCntrl.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.panelLeftTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
