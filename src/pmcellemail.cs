/*
 * Pairs a uid with a CellEmail text value in a plain holder that does no data access.
 */
namespace SolvoRix
{
    public class pmcellemail
    {
        private string uid;
        private string cellemail;
        
        public string UID
        {
            get { return uid; }
            set { uid = value; }
        }
        
        public string CellEmail
        {
            get { return cellemail; }
            set { cellemail = value; }
        }

        /// <summary>
        /// The arguments map in order: uniqueid to UID and textvalue to CellEmail.
        /// </summary>
        public pmcellemail(string uniqueid, string textvalue)
        {
            uid = uniqueid;
            cellemail = textvalue;
        }
        public pmcellemail()
        {

        }
    }
}
