/*
 * Lets the user pick an XML archive of requests and adds to the database each request whose ID it
 * does not yet hold. The OK handler reads the file into a MailevaDataSet and walks its MAILEVA
 * rows. For each row, MailevaDataBase.RequestExist decides whether AddRequest is called. It then
 * reports how many were added and closes the dialog with OK. The form is passed to Manager.Restore
 * on Load and to Manager.Save on FormClosing.
 */
using System;
using System.Windows.Forms;
using CALRITRA.UI.UserContext;

namespace CALRITRA.Applications.Maileva
{
    /// <summary>
    /// Assistant de restauration des demandes archivées
    /// <para>Les demandes d'un fichier d'archive absentes de la BD y sont ajoutées</para>
    /// </summary>
    public class RestoreWizard : Form
    {
        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public RestoreWizard()
        {
            InitializeComponent();
        }
        #endregion

        #region Méthodes des événements Load et FormClosing de la fenêtre
        private void RestoreWizard_Load(object sender, EventArgs e)
        {
            Manager.Restore(this);
        }

        private void RestoreWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            Manager.Save(this);
        }
        #endregion

        #region Méthodes des contrôles
        /// <summary>
        /// Choix du fichier d'archive
        /// </summary>
        private void btnFileName_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the typed path opens it on the current choice; on cancel the
            // text box keeps its value.
            ofdFileName.FileName = txtFileName.Text;
            if (ofdFileName.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = ofdFileName.FileName;
            }
        }

        /// <summary>
        /// Le bouton OK n'est actif qu'avec un fichier d'archive
        /// </summary>
        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, so Restaurer stays disabled, as the designer
            // also sets it at start.
            btnOK.Enabled = txtFileName.Text.Trim() != "";
        }

        /// <summary>
        /// Restauration : chaque demande du fichier que la BD ne connaît pas y est ajoutée.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MailevaDataSet archive = new MailevaDataSet();
                archive.ReadXml(txtFileName.Text);

                int restored = 0;
                foreach (MailevaDataSet.MAILEVARow request in archive.MAILEVA.Rows)
                {
                    // Rows are matched by ID alone, so a row whose ID is already stored is skipped
                    // even if its other columns differ. Example: an archive of 5 rows with 3 IDs
                    // already in the base gives restored = 2, and running it again gives 0.
                    if (!MailevaDataBase.RequestExist(request.ID))
                    {
                        MailevaDataBase.AddRequest(request);
                        restored++;
                    }
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show(String.Format(ConstantStrings.RestoreRequestsOK, restored, txtFileName.Text), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog only on success; after an error the
                // form stays open so another file can be chosen.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Resets the wait cursor set at the start, since the exception skips the reset in
                // the try block.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ofdFileName = new System.Windows.Forms.OpenFileDialog();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Button btnFileName = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.db_add32;
            pictureBox1.Location = new System.Drawing.Point(12, 12);
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            label1.Location = new System.Drawing.Point(50, 12);
            label1.Size = new System.Drawing.Size(430, 25);
            label1.Text = "Quel fichier d'archive doit être restauré ?";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(50, 42);
            label2.Size = new System.Drawing.Size(430, 45);
            label2.Text = "Les demandes du fichier d'archive qui ne sont pas dans la base de données de suivi des opérations y sont ajoutées.";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(50, 99);
            label3.Text = "Fichier d'archive :";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(180, 95);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(266, 23);
            this.txtFileName.TabIndex = 1;
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // btnFileName
            // 
            btnFileName.Location = new System.Drawing.Point(452, 94);
            btnFileName.Size = new System.Drawing.Size(28, 25);
            btnFileName.TabIndex = 2;
            btnFileName.Text = "...";
            btnFileName.UseVisualStyleBackColor = true;
            btnFileName.Click += new System.EventHandler(this.btnFileName_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(324, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Restaurer";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(405, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ofdFileName
            // 
            this.ofdFileName.Filter = "Archive des demandes (*.xml)|*.xml";
            this.ofdFileName.Title = "Fichier d'archive";
            // 
            // RestoreWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(492, 179);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(btnFileName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistant de restauration des demandes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RestoreWizard_FormClosing);
            this.Load += new System.EventHandler(this.RestoreWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog ofdFileName;
        #endregion
    }
}
