/*
 * Holds one participant name row keyed by uid. The parameterless constructor leaves every field at
 * its default, to be filled by hand. The uid constructor reads DataAccess.GetName and copies the
 * first row into all seven properties. If no row comes back, nothing is set and UID stays null.
 */
using System;
using System.Data;

namespace SolvoRix
{
    class pmName
    {
        private string uid;
        private string nameid;
        private long eventid;
        private string participant;
        private string division;
        private long divisionid;
        private string teamname;

        public string UID 
        {
            get { return uid; }
            set { uid = value; }
        }
        public string NameID
        {
            get { return nameid; }
            set { nameid = value; }
        }
        public long EventID
        {
            get{ return eventid; }
            set{ eventid = value; }
        }
        public string Participant
        {
            get { return participant; }
            set { participant = value; }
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

        public pmName() 
        {

        }
        public pmName(string uid)
        {
            // Only the first row of the returned table is used; any further rows are ignored.
            DataTable tbl = dao.GetName(uid);
            if (tbl.Rows.Count > 0)
            {
                this.UID = tbl.Rows[0]["UID"].ToString();
                this.NameID = tbl.Rows[0]["NameID"].ToString();
                this.EventID = Convert.ToInt64(tbl.Rows[0]["EventID"]);
                this.Participant = tbl.Rows[0]["Participant"].ToString();
                // ToString turns a DBNull text column into an empty string, so once a row is found
                // these string properties are empty rather than null.
                this.Division = tbl.Rows[0]["division"].ToString();
                // A null divisionid maps to -1, the same as in pmGroup, because Convert.ToInt64
                // would throw on DBNull; for example, DBNull gives -1 and 12 gives 12.
                if (tbl.Rows[0]["divisionid"] == System.DBNull.Value)
                {
                    this.DivisionID = -1;
                }
                else
                {
                    this.DivisionID = Convert.ToInt64(tbl.Rows[0]["divisionid"]);
                }
                this.TeamName = tbl.Rows[0]["teamname"].ToString();
            }
        }
    }


}
