/*
 * Holds one group row. The parameterless constructor gives an empty object to fill by hand. The
 * uid constructor reads the first row from DataAccess.GetGroup and copies only UID, EventID and
 * DivisionID from it. If no row comes back, nothing is set.
 */
using System;
using System.Data;

namespace SolvoRix
{
    class pmGroup
    {
        private string uid;
        private long eventid;
        private string division;
        private long divisionid;
        private string teamname;

        public string UID
        {
            get { return uid; }
            set { uid = value; }
        }
        public long EventID
        {
            get { return eventid; }
            set { eventid = value; }
        }
        public string Division
        {
            get { return division; }
            set { division = value; }
        }
        public long DivisionID
        {
            get { return divisionid; }
            set { divisionid = value; }
        }
        public string TeamName
        {
            get { return teamname; }
            set { teamname = value; }
        }

        DataAccess dao = new DataAccess();

        public pmGroup()
        {

        }
        public pmGroup(string uid)
        {
            DataTable tbl = dao.GetGroup(uid);
            if (tbl.Rows.Count > 0)
            {
                this.UID = tbl.Rows[0]["UID"].ToString();
                this.EventID = Convert.ToInt64(tbl.Rows[0]["EventID"]);
                // A null divisionid becomes -1 instead of reaching Convert.ToInt64, which throws
                // on DBNull; for example, DBNull gives -1 and 7 gives 7.
                if (tbl.Rows[0]["divisionid"] == System.DBNull.Value)
                {
                    this.DivisionID = -1;
                }
                else
                {
                    this.DivisionID = Convert.ToInt64(tbl.Rows[0]["divisionid"]);
                }
            }
        }



    }
}
