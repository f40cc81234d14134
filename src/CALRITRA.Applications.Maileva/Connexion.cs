/*
 * Modal credential dialog that shows the caller's message above the input fields. Its four
 * properties read and write the user name, domain, password and remember box directly. OK (Enter)
 * and Annuler (Escape) close it with DialogResult OK or Cancel without checking the entries.
 * Manager.Restore and Manager.Save receive the form on Load and FormClosing.
 */
using System;
using System.Windows.Forms;
using CALRITRA.UI.UserContext;

namespace CALRITRA.Applications.Maileva
{
    /// <summary>
    /// Demande de l'identification auprès du serveur proxy de mise à jour
    /// </summary>
    public class Connexion : Form
    {
        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="message">Message affiché au-dessus des zones de saisie</param>
        public Connexion(string message)
        {
            InitializeComponent();
            // Set after InitializeComponent because lblMessage only exists once that call has run.
            lblMessage.Text = message;
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Nom d'utilisateur
        /// </summary>
        public string Utilisateur
        {
            // A live view of the text box: set it before ShowDialog to pre-fill, read it after the
            // dialog returns; an empty entry is returned as is.
            get { return txtUtilisateur.Text; }
            set { txtUtilisateur.Text = value; }
        }

        /// <summary>
        /// Domaine de l'utilisateur
        /// </summary>
        public string Domaine
        {
            get { return txtDomaine.Text; }
            set { txtDomaine.Text = value; }
        }

        /// <summary>
        /// Mot de passe
        /// </summary>
        public string MotPasse
        {
            // UseSystemPasswordChar only masks what is displayed; this getter returns the typed
            // text unchanged.
            get { return txtMotPasse.Text; }
            set { txtMotPasse.Text = value; }
        }

        /// <summary>
        /// Mémorisation du mot de passe demandée
        /// </summary>
        public bool MemoriserMotPasse
        {
            // Only reports the checkbox state; this form stores nothing itself.
            get { return chkMemoriserMotPasse.Checked; }
            set { chkMemoriserMotPasse.Checked = value; }
        }
        #endregion

        #region Méthodes des événements Load et FormClosing de la fenêtre
        private void Connexion_Load(object sender, EventArgs e)
        {
            Manager.Restore(this);
        }

        private void Connexion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether OK or Annuler ended the dialog.
            Manager.Save(this);
        }
        #endregion

        #region Code généré par le Concepteur Windows Form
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtUtilisateur = new System.Windows.Forms.TextBox();
            this.txtDomaine = new System.Windows.Forms.TextBox();
            this.txtMotPasse = new System.Windows.Forms.TextBox();
            this.chkMemoriserMotPasse = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label lblUtilisateur = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDomaine = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMotPasse = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.key_32;
            pictureBox1.Location = new System.Drawing.Point(12, 12);
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(50, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(330, 45);
            // 
            // lblUtilisateur
            // 
            lblUtilisateur.AutoSize = true;
            lblUtilisateur.Location = new System.Drawing.Point(50, 67);
            lblUtilisateur.Text = "Nom d'utilisateur :";
            // 
            // txtUtilisateur
            // 
            this.txtUtilisateur.Location = new System.Drawing.Point(170, 64);
            this.txtUtilisateur.Name = "txtUtilisateur";
            this.txtUtilisateur.Size = new System.Drawing.Size(210, 23);
            this.txtUtilisateur.TabIndex = 1;
            // 
            // lblDomaine
            // 
            lblDomaine.AutoSize = true;
            lblDomaine.Location = new System.Drawing.Point(50, 96);
            lblDomaine.Text = "Domaine :";
            // 
            // txtDomaine
            // 
            this.txtDomaine.Location = new System.Drawing.Point(170, 93);
            this.txtDomaine.Name = "txtDomaine";
            this.txtDomaine.Size = new System.Drawing.Size(210, 23);
            this.txtDomaine.TabIndex = 2;
            // 
            // lblMotPasse
            // 
            lblMotPasse.AutoSize = true;
            lblMotPasse.Location = new System.Drawing.Point(50, 125);
            lblMotPasse.Text = "Mot de passe :";
            // 
            // txtMotPasse
            // 
            this.txtMotPasse.Location = new System.Drawing.Point(170, 122);
            this.txtMotPasse.Name = "txtMotPasse";
            this.txtMotPasse.Size = new System.Drawing.Size(210, 23);
            this.txtMotPasse.TabIndex = 3;
            this.txtMotPasse.UseSystemPasswordChar = true;
            // 
            // chkMemoriserMotPasse
            // 
            this.chkMemoriserMotPasse.AutoSize = true;
            this.chkMemoriserMotPasse.Location = new System.Drawing.Point(170, 151);
            this.chkMemoriserMotPasse.Name = "chkMemoriserMotPasse";
            this.chkMemoriserMotPasse.TabIndex = 4;
            this.chkMemoriserMotPasse.Text = "Mémoriser le mot de passe";
            this.chkMemoriserMotPasse.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(224, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Connexion
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 222);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(lblUtilisateur);
            this.Controls.Add(this.txtUtilisateur);
            this.Controls.Add(lblDomaine);
            this.Controls.Add(this.txtDomaine);
            this.Controls.Add(lblMotPasse);
            this.Controls.Add(this.txtMotPasse);
            this.Controls.Add(this.chkMemoriserMotPasse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Connexion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connexion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Connexion_FormClosing);
            this.Load += new System.EventHandler(this.Connexion_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txtUtilisateur;
        private System.Windows.Forms.TextBox txtDomaine;
        private System.Windows.Forms.TextBox txtMotPasse;
        private System.Windows.Forms.CheckBox chkMemoriserMotPasse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        #endregion
    }
}
