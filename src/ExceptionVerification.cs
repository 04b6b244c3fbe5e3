/*
 * Shows the logger's file path and, when that file exists, its full text in read-only boxes;
 * closing the form shows a new frmNetsuiteintegrator.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.Classes;

namespace NetsuiteCarrierIntegrator
{
    /// <summary>
    /// Shows where the program writes its exception log, and the log itself.
    /// </summary>
    public partial class ExceptionVerification : Form
    {
        public ExceptionVerification()
        {
            InitializeComponent();
        }

        private void ExceptionVerification_Load(object sender, EventArgs e)
        {
            txtlogpath.Text = clsLogger.LogFilePath;
            if (File.Exists(clsLogger.LogFilePath))
            {
                // Reads the whole file at once, so a large log loads entirely into the box.
                txtlog.Text = File.ReadAllText(clsLogger.LogFilePath);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every close, by the button or otherwise, and creates a fresh
        /// frmNetsuiteintegrator each time.
        /// </summary>
        private void ExceptionVerification_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmNetsuiteintegrator frmmain = new frmNetsuiteintegrator();
            frmmain.Show();
        }
    }
}
