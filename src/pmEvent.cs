/*
 * Loads one event record from DataAccess into a plain object whose fields can then be changed
 * through properties, and writes part of it back. Either constructor gets a table by event id, or
 * by order number plus account number, and copies only the first row; with no rows every field
 * keeps its default. SaveToDB passes the account number, id, OrderNo, MktType, OfferType and
 * EventName to UpdateEvent. LastSync, SyncInProcess and LastAccessed are read but not passed back.
 */
using System;
using System.Data;

namespace SolvoRix
{
    class pmEvent
    {
        private long eventid;
        private string orderno;
        private string mkttype;
        private string offertype;
        private string acctno;
        private string eventname;
        private DateTime lastsync;
        private Boolean syncinprocess;
        private DateTime lastaccessed;

        public long EventID
        {
            get { return eventid; }
            set { eventid = value; }
        }
        public string OrderNo
        {
            get { return orderno; }
            set { orderno = value; }
        }
        public string MktType
        {
            get { return mkttype; }
            set { mkttype = value; }
        }
        public string OfferType
        {
            get { return offertype; }
            set { offertype = value; }
        }
        public string AcctNo
        {
            get { return acctno; }
            set { acctno = value; }
        }
        public string EventName
        {
            get { return eventname; }
            set { eventname = value; }
        }
        public DateTime LastSync
        {
            get { return lastsync; }
            set { lastsync = value; }
        }
        public Boolean SyncInProcess
        {
            get { return syncinprocess; }
            set { syncinprocess = value; }
        }
        public DateTime LastAccessed
        {
            get { return lastaccessed; }
            set { lastaccessed = value; }
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so dao already exists when either
        /// constructor queries it.
        /// </summary>
        DataAccess dao = new DataAccess();

        public pmEvent(long eventid)
        {
            DataTable tbl = dao.GetEvent(eventid);
            // An empty result leaves EventID at 0, the strings null, both dates at
            // DateTime.MinValue and SyncInProcess false; no exception marks the miss.
            if (tbl.Rows.Count > 0)
            {
                this.eventid = Convert.ToInt64(tbl.Rows[0]["EventID"]);
                this.orderno = tbl.Rows[0]["OrderNo"].ToString() ;
                // MktType is filled from the EventType column, not from a column of its own name.
                this.mkttype = tbl.Rows[0]["EventType"].ToString();
                this.offertype = tbl.Rows[0]["OfferType"].ToString();
                this.acctno = tbl.Rows[0]["AcctNo"].ToString();
                this.eventname = tbl.Rows[0]["EventName"].ToString();
                // Convert.ToDateTime and Convert.ToBoolean throw on DBNull, so a null LastSync,
                // SyncinProcess or LastAccessed makes construction fail.
                this.lastsync = Convert.ToDateTime(tbl.Rows[0]["LastSync"]);
                this.syncinprocess = Convert.ToBoolean(tbl.Rows[0]["SyncinProcess"]);
                this.lastaccessed = Convert.ToDateTime(tbl.Rows[0]["LastAccessed"]);
            }
        }
        /// <summary>
        /// Uses the same column mapping as the id constructor, but the lookup key is the order
        /// number and account number pair.
        /// </summary>
        public pmEvent(string orderno , string acctno)
        {
            DataTable tbl = dao.GetEvent(orderno , acctno);
            if (tbl.Rows.Count > 0)
            {
                this.eventid = Convert.ToInt64(tbl.Rows[0]["EventID"]);
                this.orderno = tbl.Rows[0]["OrderNo"].ToString();
                this.mkttype = tbl.Rows[0]["EventType"].ToString();
                this.offertype = tbl.Rows[0]["OfferType"].ToString();
                this.acctno = tbl.Rows[0]["AcctNo"].ToString();
                this.eventname = tbl.Rows[0]["EventName"].ToString();
                this.lastsync = Convert.ToDateTime(tbl.Rows[0]["LastSync"]);
                this.syncinprocess = Convert.ToBoolean(tbl.Rows[0]["SyncinProcess"]);
                this.lastaccessed = Convert.ToDateTime(tbl.Rows[0]["LastAccessed"]);
            }
        }

        public void SaveToDB()
        {
            dao.UpdateEvent(this.acctno, this.eventid, this.orderno, this.mkttype, this.offertype, this.eventname);
        }

    }
}
