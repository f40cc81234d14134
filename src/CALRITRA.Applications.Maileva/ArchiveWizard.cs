/*
 * Modal form that archives requests. The user picks a cutoff day and an XML file. On confirmation,
 * the form loads the requests up to the end of that day through MailevaDataBase.LoadDataSet and
 * keeps those whose LockedRequest is null or 0. It copies them into a fresh MailevaDataSet, writes
 * that set with its schema to the file, then deletes each one from the database by ID. The
 * Archiver button stays disabled until a non-blank file name is entered.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CALRITRA.UI.UserContext;

namespace CALRITRA.Applications.Maileva
{
    /// <summary>
    /// Assistant d'archivage des demandes
    /// <para>Les demandes non verrouillées jusqu'à une date sont enregistrées dans un fichier puis supprimées de la BD</para>
    /// </summary>
    public class ArchiveWizard : Form
    {
        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public ArchiveWizard()
        {
            // Must run before any control is touched, since it creates the controls and wires
            // every handler below.
            InitializeComponent();
        }
        #endregion

        #region Méthodes des événements Load et FormClosing de la fenêtre
        private void ArchiveWizard_Load(object sender, EventArgs e)
        {
            // Runs on Load; paired with Manager.Save in FormClosing, which fires on both a
            // successful close and Annuler/Escape.
            Manager.Restore(this);
        }

        private void ArchiveWizard_FormClosing(object sender, FormClosingEventArgs e)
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
            // Pre-fills the dialog with the typed path; on Cancel the text box keeps its current
            // value.
            sfdFileName.FileName = txtFileName.Text;
            if (sfdFileName.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = sfdFileName.FileName;
            }
        }

        /// <summary>
        /// Le bouton OK n'est actif qu'avec un fichier d'archive
        /// </summary>
        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            // Trim keeps a whitespace-only name from enabling the button, which the designer
            // creates disabled.
            btnOK.Enabled = txtFileName.Text.Trim() != "";
        }

        /// <summary>
        /// Archivage : les demandes jusqu'à la date choisie, hors demandes verrouillées, sont écrites
        /// dans le fichier puis supprimées de la BD.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // La période de recherche exige ses deux bornes : la première est la plus petite date
                // commune aux fournisseurs de BD.
                MailevaDataBase.Parameters.Clear();
                MailevaDataBase.Parameters["DateRequestFrom"] = new DateTime(1753, 1, 1);
                // For a picked day D, Date gives D 00:00:00, AddDays(1) gives D+1 00:00:00, and
                // AddSeconds(-1) gives D 23:59:59, so the whole chosen day is included.
                MailevaDataBase.Parameters["DateRequestTo"] = dtpDateTo.Value.Date.AddDays(1).AddSeconds(-1);
                MailevaDataSet requests = new MailevaDataSet();
                MailevaDataBase.LoadDataSet(requests);
                // Cleared again so these bounds do not linger in the shared Parameters for the
                // next load.
                MailevaDataBase.Parameters.Clear();

                MailevaDataSet archive = new MailevaDataSet();
                // IsNull is tested first and || short-circuits, because the typed LockedRequest
                // getter casts to byte and would throw on DBNull; any nonzero value skips the row.
                foreach (MailevaDataSet.MAILEVARow request in requests.MAILEVA.Rows.Cast<MailevaDataSet.MAILEVARow>().Where(r => r.IsNull("LockedRequest") || r.LockedRequest == 0))
                {
                    archive.MAILEVA.ImportRow(request);
                }
                // The file is written before any deletion, so a failure here leaves the database
                // untouched; WriteSchema keeps the column types in the file.
                archive.WriteXml(txtFileName.Text, XmlWriteMode.WriteSchema);

                foreach (MailevaDataSet.MAILEVARow request in archive.MAILEVA.Rows)
                {
                    // Loops over the archive, not the loaded set, so locked rows are never
                    // deleted; an exception stops the loop at that row and jumps to the catch.
                    MailevaDataBase.DeleteRequest(request.ID);
                }
                this.Cursor = Cursors.Default;
                // The count is the archived rows and may be 0, in which case the file holds only
                // the schema.
                MessageBox.Show(String.Format(ConstantStrings.ArchiveRequestsOK, archive.MAILEVA.Rows.Count, txtFileName.Text), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // btnOK has no DialogResult of its own, so this assignment is what closes the
                // form; after an error it stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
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
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.sfdFileName = new System.Windows.Forms.SaveFileDialog();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Button btnFileName = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.db_remove32;
            pictureBox1.Location = new System.Drawing.Point(12, 12);
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            label1.Location = new System.Drawing.Point(50, 12);
            label1.Size = new System.Drawing.Size(430, 25);
            label1.Text = "Quelles demandes doivent être archivées ?";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(50, 42);
            label2.Size = new System.Drawing.Size(430, 45);
            label2.Text = "Les demandes jusqu'à la date choisie sont enregistrées dans le fichier d'archive puis supprimées de la base de données. Les demandes verrouillées ne sont pas archivées.";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(50, 99);
            label3.Text = "Demandes jusqu'au :";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(180, 95);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(120, 23);
            this.dtpDateTo.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(50, 132);
            label4.Text = "Fichier d'archive :";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(180, 128);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(266, 23);
            this.txtFileName.TabIndex = 2;
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // btnFileName
            // 
            btnFileName.Location = new System.Drawing.Point(452, 127);
            btnFileName.Size = new System.Drawing.Size(28, 25);
            btnFileName.TabIndex = 3;
            btnFileName.Text = "...";
            btnFileName.UseVisualStyleBackColor = true;
            btnFileName.Click += new System.EventHandler(this.btnFileName_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(324, 175);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Archiver";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(405, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sfdFileName
            // 
            this.sfdFileName.Filter = "Archive des demandes (*.xml)|*.xml";
            this.sfdFileName.Title = "Fichier d'archive";
            // 
            // ArchiveWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(492, 212);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(btnFileName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArchiveWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistant d'archivage des demandes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArchiveWizard_FormClosing);
            this.Load += new System.EventHandler(this.ArchiveWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SaveFileDialog sfdFileName;
        #endregion
    }
}
