/*
 * The About box: shows the product name, the add-in's version and the host's version, with a link
 * to the vendor's web site; nothing is handed back to the caller. The versions are read when the
 * form loads. The link hands the site's address to the system's opener, and OK closes the box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmAbout : Form
    {
        private const string WebSiteUrl = "http://www.vendor.example/";

        public frmAbout()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);

            lblVersion.Text = "Version " + EventLogger.AddinVersion();

            try
            {
                lblHostVersion.Text = "Excel version " + XL.Version;
            }
            catch (Exception ex)
            {
                // No host connected: the line stays empty.
                EventLogger.LogEvent(ex);
                lblHostVersion.Text = "";
            }
        }

        private void lnkWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(WebSiteUrl);
                lnkWebSite.LinkVisited = true;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
