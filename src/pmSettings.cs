/*
 * Holds the first settings row, reached through two data objects: DataAccess for the local
 * settings table and SvrDataAccess for credential checks. The constructor copies that row into the
 * fields; if the table is empty the initialisers stand. Save writes every field back through
 * UpdateSettings in one call and returns its result. ValidAcctnoPassword checks a pair passed in,
 * not the stored one.
 */
using System;
using System.Data;

namespace SolvoRix
{
    class pmSettings
    {
        /// <summary>
        /// These defaults are what callers see when no settings row exists. version, acceptalphas,
        /// acceptbetas and lastupdatereminder have no initialiser, so they fall back to null,
        /// false, false and DateTime.MinValue.
        /// </summary>
        private string acctno = "";
        private string acctpwd = "";
        private string hotfolder = "";
        private bool autorotate = false;
        private bool sendfullsize = false;
        private string destination = "";
        private bool delaysendingimages = false;
        private bool askcellphoneoption = false;
        private bool askisactionoption = false;
        private bool startuploadonlogin = false;
        private bool checkforflashair = false;
        private string version;
        private bool acceptalphas;
        private bool acceptbetas;
        private DateTime lastupdatereminder;

        public string Acctno 
        {
            get { return acctno; }
            set { acctno = value; }
        }
        public string Acctpwd
        {
            get { return acctpwd; }
            set { acctpwd = value; }
        }
        public string Hotfolder
        {
            get { return hotfolder; }
            set { hotfolder = value; }
        }
        public string Destination
        {
            get { return destination; }
            set { destination = value; }
        }
        public bool Autorotate
        {
            get { return autorotate; }
            set { autorotate = value; }
        }
        public bool Sendfullsize
        {
            get { return sendfullsize; }
            set { sendfullsize = value; }
        }
        public bool Delaysendingimages
        {
            get { return delaysendingimages; }
            set { delaysendingimages = value; }
        }
        public bool AskCellPhoneOption
        {
            get { return askcellphoneoption; }
            set { askcellphoneoption = value; }
        }
        public bool AskIsActionOption
        {
            get { return askisactionoption; }
            set { askisactionoption = value; }
        }
        public bool StartUploadOnLogin
        {
            get { return startuploadonlogin; }
            set { startuploadonlogin = value; }
        }
        public bool CheckforFlashAir
        {
            get { return checkforflashair; }
            set { checkforflashair = value; }
        }
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        public bool AcceptAlphas
        {
            get { return acceptalphas; }
            set {acceptalphas = value; }
        }
        public bool AcceptBetas
        {
            get { return acceptbetas; }
            set { acceptbetas = value; }
        }
        public DateTime LastUpdateReminder
        {
            get { return lastupdatereminder; }
            set { lastupdatereminder = value; }
        }

        DataAccess dao = new DataAccess();
        SvrDataAccess sdao = new SvrDataAccess();

        public pmSettings()
        {
            DataTable tbl = dao.GetSettings();
            if (tbl.Rows.Count > 0)
            {
                // Column names differ from property names, for example CCSAccountNo feeds Acctno
                // and CCSPassword feeds Acctpwd, so renaming a property does not change which
                // column is read.
                this.Acctno = tbl.Rows[0]["CCSAccountNo"].ToString();
                this.Acctpwd = tbl.Rows[0]["CCSPassword"].ToString();
                this.Hotfolder = tbl.Rows[0]["HotFolder"].ToString();
                this.Destination = tbl.Rows[0]["DestinationFolder"].ToString();
                // Convert.ToBoolean throws on DBNull, so every flag column must hold a value for
                // construction to succeed.
                this.Autorotate = Convert.ToBoolean(tbl.Rows[0]["AutoRotate"]);
                this.Sendfullsize = Convert.ToBoolean(tbl.Rows[0]["SendfullSize"]);
                // Delaysendingimages reads the Delayimageprocessing column, and the next line
                // reads AskCellPhoneOnly into askcellphoneoption.
                this.Delaysendingimages = Convert.ToBoolean(tbl.Rows[0]["Delayimageprocessing"]);
                this.askcellphoneoption = Convert.ToBoolean(tbl.Rows[0]["AskCellPhoneOnly"]);
                this.askisactionoption = Convert.ToBoolean(tbl.Rows[0]["AskIsAction"]);
                this.startuploadonlogin = Convert.ToBoolean(tbl.Rows[0]["StartUploadonLogin"]);
                this.checkforflashair = Convert.ToBoolean(tbl.Rows[0]["CheckforFlashAir"]);
                this.version = tbl.Rows[0]["Version"].ToString();
                this.acceptalphas = Convert.ToBoolean(tbl.Rows[0]["AcceptAlphas"]);
                this.acceptbetas = Convert.ToBoolean(tbl.Rows[0]["AcceptBetas"]);
                this.lastupdatereminder = Convert.ToDateTime(tbl.Rows[0]["LastUpdateReminder"]);
            }
        }

        public Boolean Save()
        {
            // UpdateSettings takes the fifteen values by position, in an order that differs from
            // the read order (autorotate comes before destination), so adding a setting means
            // changing this argument list and that signature together.
            return dao.UpdateSettings(this.acctno, this.acctpwd, this.hotfolder, this.autorotate, this.sendfullsize, this.destination, this.delaysendingimages, this.askcellphoneoption, this.askisactionoption, this.startuploadonlogin, this.checkforflashair, this.version, this.acceptalphas, this.acceptbetas, this.lastupdatereminder);
        }

        public bool ValidAcctnoPassword(string tacctno, string tacctpwd)
        {
            // Goes to SvrDataAccess rather than the local table, and neither reads nor changes
            // acctno or acctpwd; a validated pair must be assigned and saved separately to be
            // kept.
            return sdao.ValidAcctnoPwd(tacctno, tacctpwd);
        }
    }
}
