using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter.Gutachten_verwalten.Terminplaner {
    /// <summary>
    /// Terminplaner-Benutzersteuerelemente.
    /// </summary>
    public class UserControl1 : UserControl {
        
        #region private variables

        /// <summary>
        /// Der Container für die Komponenten.
        /// </summary>
        private IContainer components = null;

        #endregion
        
        #region constructor

        /// <summary>
        /// Konstruktor für einen UserControl1.
        /// </summary>
        public UserControl1() {
            // Sets up the component container that Dispose later releases.
            InitializeComponent();
        }

        #endregion
        
        #region protected / private methods

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose( bool disposing ) {
            // components is created only in InitializeComponent. The null check covers disposal
            // before that ran, and the finalizer path leaves it alone.
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            // Runs unconditionally, so the base control releases its handle and children on both
            // paths.
            base.Dispose( disposing );
        }

        /// <summary>
        /// UserKontrolle für den Terminplaner "terminplaner".
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
