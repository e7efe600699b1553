/*
 * Each public method here runs exactly one stored procedure against the SQL Server database named
 * by the CSlocalpm setting, so callers never build SQL text themselves. Every method follows the
 * same path: open a fresh SqlConnection, bind named parameters to a SqlCommand of type
 * StoredProcedure, then fill a new DataTable, run ExecuteNonQuery, or read the procedure's return
 * value. The only state the methods share is the connection string field, so calls need no
 * particular order and no connection lives past a single call. Every method except the empty
 * constructor catches any exception itself. A failure therefore shows up as false, an empty
 * string, a built-in default or a table holding whatever Fill loaded before the error, not as a
 * thrown exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolvoRix
{
    /// <summary>
    /// An instance holds nothing but the connection string, and each call opens and disposes its
    /// own connection. So one instance can be reused for any number of calls, or a new one created
    /// per call, with the same behaviour either way.
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// Copied from the application's settings when the instance is constructed and never
        /// reassigned, so every method of one instance talks to the same database. A settings value
        /// changed later is only seen by instances created after the change.
        /// </summary>
        string CSlocalpm = global::SolvoRix.Properties.Settings.Default.CSlocalpm;


        /// <summary>
        /// Has no work of its own; the field initializer above has already copied the connection
        /// string by the time this body runs.
        /// </summary>
        public DataAccess()
        {

        }

        /// <summary>
        /// Looks up an event by order number and account number through get_pm_event and returns
        /// the rows as the procedure shapes them. Any failure along the way, from opening the
        /// connection to filling the table, leaves the caller with an empty table and no error.
        /// </summary>
        public DataTable GetEvent(string orderno, string acctno)
        {
            DataTable dt = new DataTable();

            try
            {

                // The using block closes and disposes the connection as soon as the block is left,
                // whether normally or because Open or Fill threw, and only then does the outer
                // catch run. Every method below repeats this shape.
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_event", cnn))
                    {
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@acctno", acctno));
                        // For a stored-procedure command the parameters bind by name, not by
                        // position, so the order of the Add calls need not match the procedure's
                        // declaration. The command type only has to be set before the adapter
                        // executes the command.
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        // Fill executes the command on the connection that is already open and
                        // creates the table's columns from the result set. Because the connection
                        // was opened by hand, Fill leaves it open, and the using block is what
                        // closes it.
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            // Reached on success and failure alike, so a missing event and an unreachable database
            // both give the caller a table with zero rows.
            return dt;
        }



        /// <summary>
        /// Finds an event by its numeric id through get_pm_eventfromid instead of by order and
        /// account number. The long argument binds as a bigint parameter, and a failure gives the
        /// same empty table as the overload above.
        /// </summary>
        public DataTable GetEvent(long eventid)
        {
            DataTable dt = new DataTable();


            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_eventfromid", cnn))
                    {
                        cmd.Parameters.Add(new SqlParameter("@eventid", eventid));
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }



        /// <summary>
        /// Sends the six event fields to the procedure named in the command text and reports true
        /// as soon as ExecuteNonQuery returns without throwing. The affected-row count it returns
        /// is ignored, so true means the call ran, not that a row changed; an event id that matches
        /// nothing still yields true.
        /// </summary>
        public bool UpdateEvent(string AcctNo, long EventID, string OrderNo, string EventType, string OfferType, string Name)
        {

            // Starts false and becomes true only on the last statement inside the using block, so
            // any exception thrown earlier, including a failed Open, leaves it false.
            bool bReturn = false;


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("udpate_pm_event", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@acctno", AcctNo));
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        cmd.Parameters.Add(new SqlParameter("@eventtype", EventType));
                        cmd.Parameters.Add(new SqlParameter("@offertype", OfferType));
                        cmd.Parameters.Add(new SqlParameter("@name", Name));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            // False here means some step threw: opening the connection, converting an argument, or
            // the procedure itself. The exception object is dropped, so the cause never reaches
            // the caller.
            return bReturn;

        }


        /// <summary>
        /// Returns the divisions of one event id from the GetDivisions procedure. An event without
        /// divisions and a failed call both come back as an empty table.
        /// </summary>
        public DataTable GetDivisions(long eventid)
        {

            DataTable dt = new DataTable();


            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("GetDivisions", cnn))
                    {
                        cmd.Parameters.Add(new SqlParameter("@eventid", eventid));

                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Saves one division row by copying its eventid, uid, divisionid and name columns into
        /// update_pm_division. The row must contain all four columns and a non-null eventid. A
        /// missing column or a DBNull eventid makes the indexer or Convert.ToInt64 throw before the
        /// procedure runs, and the method returns false.
        /// </summary>
        public bool UpdateDivision(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_division", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // Convert.ToInt64 accepts any numeric value or numeric string, so an int
                        // 12 and the string "12" both become 12L, but it throws on DBNull and the
                        // call then ends with false.
                        cmd.Parameters.Add(new SqlParameter("@eventid", Convert.ToInt64(dr["eventid"])));
                        // ToString on a DBNull value gives an empty string, so a null uid is sent
                        // as "" rather than as SQL NULL.
                        cmd.Parameters.Add(new SqlParameter("@uid", dr["uid"].ToString()));
                        // A null divisionid goes on as SQL NULL instead of through
                        // Convert.ToInt64, which would throw for DBNull and abort the update.
                        if (dr["divisionid"] == DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DBNull.Value));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", Convert.ToInt64(dr["divisionid"])));
                        }
                        // As with uid, a DBNull name reaches the procedure as an empty string.
                        cmd.Parameters.Add(new SqlParameter("@name", dr["name"].ToString()));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Removes one division of an event through delete_pm_division. There is no DBNull branch
        /// here, unlike in UpdateDivision, so both eventid and divisionid must hold values. A row
        /// whose divisionid is null fails in Convert.ToInt64, the procedure is never called, and
        /// false comes back.
        /// </summary>
        public bool RemoveDivision(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("delete_pm_division", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", Convert.ToInt64(dr["eventid"])));
                        cmd.Parameters.Add(new SqlParameter("@divisionid", Convert.ToInt64(dr["divisionid"])));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Sends the row's eventid and uid to delete_pm_ordername. eventid must be non-null for the
        /// conversion to succeed; a null uid is sent as an empty string.
        /// </summary>
        public bool RemoveName(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("delete_pm_ordername", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", Convert.ToInt64(dr["eventid"])));
                        cmd.Parameters.Add(new SqlParameter("@uid", dr["uid"].ToString()));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Sends poseid, converted to a 32-bit int, and the name to update_pm_poses. A poseid above
        /// int.MaxValue makes Convert.ToInt32 throw an OverflowException, and a null poseid throws
        /// as well. Either way the procedure is skipped and the result is false.
        /// </summary>
        public bool UpdatePoses(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_poses", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@poseid", Convert.ToInt32(dr["poseid"])));
                        cmd.Parameters.Add(new SqlParameter("@name", dr["name"].ToString()));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Returns the rows of get_pm_uid_poses for one uid, or an empty table if the lookup fails.
        /// </summary>
        public DataTable GetPreOrderPoses(string uid)
        {
            DataTable dt = new DataTable();


            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_uid_poses", cnn))
                    {
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Sends the row's preorderid and poseid, both converted to 32-bit ints, to
        /// update_pm_preorderposes. A null or out-of-range value in either column ends the call
        /// with false before the procedure runs.
        /// </summary>
        public bool UpdatePreOrderPoses(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_preorderposes", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@preorderid", Convert.ToInt32(dr["preorderid"])));
                        cmd.Parameters.Add(new SqlParameter("@poseid", Convert.ToInt32(dr["poseid"])));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Copies one order-name row, fifteen columns in all, into update_pm_ordernames, handling
        /// the columns three ways. nameid, preorderid, orderid and divisionid send SQL NULL when
        /// the row holds DBNull. orderdate and imagesassigned pass through as raw objects. Every
        /// other column goes through ToString, which turns DBNull into an empty string. eventid is
        /// the only column that must be non-null.
        /// </summary>
        public bool UpdateOrderName(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_ordernames", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", dr["uid"].ToString()));

                        // nameid is sent as its string form, so a numeric 42 reaches the procedure
                        // as "42", while the nullable id columns below are sent as 64-bit numbers.
                        if (dr["nameid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@nameid", dr["nameid"].ToString()));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@nameid", DBNull.Value));
                        }
                        // eventid has no DBNull branch, so a row without an event id throws here
                        // and the update never reaches the database.
                        cmd.Parameters.Add(new SqlParameter("@eventid", Convert.ToInt64(dr["eventid"])));
                        if (dr["preorderid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@preorderid", Convert.ToInt64(dr["preorderid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@preorderid", DBNull.Value));
                        }
                        if (dr["orderid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@orderID", Convert.ToInt64(dr["orderid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@orderID", DBNull.Value));
                        }
                        // From here on the plain text columns go through ToString, so a DBNull in
                        // ordid, type, participant, customername, division, teamname or
                        // folderframe arrives as an empty string, not as NULL.
                        cmd.Parameters.Add(new SqlParameter("@ordid", dr["ordid"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@type", dr["type"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@participant", dr["participant"].ToString()));
                        // Passed as the raw column value, so a DateTime keeps its type and a
                        // DBNull goes through as SQL NULL without any conversion.
                        cmd.Parameters.Add(new SqlParameter("@orderdate", dr["orderdate"]));
                        cmd.Parameters.Add(new SqlParameter("@customername", dr["customername"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@division", dr["division"].ToString()));
                        if (dr["divisionid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", Convert.ToInt64(dr["divisionid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@teamname", dr["teamname"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@folderframe", dr["folderframe"].ToString()));
                        // Also passed unconverted; the runtime type of the column value decides
                        // which SQL type SqlClient infers for this parameter.
                        cmd.Parameters.Add(new SqlParameter("@imagesassigned", dr["imagesassigned"]));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }



        /// <summary>
        /// Saves one image row through update_pm_image. preorderimageid, preorderid and divisionid
        /// become SQL NULL when the row holds DBNull. The text columns uid, mainorderno, roll,
        /// frame, teamname, ordid and participant become empty strings when null. IsDefault and
        /// IsDeleted must hold values, because Convert.ToBoolean throws on DBNull and the call then
        /// returns false.
        /// </summary>
        public bool UpdateImage(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_image", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", dr["uid"].ToString()));
                        // The DBNull test has to come first because Convert.ToInt64 cannot convert
                        // DBNull; the same guard protects preorderid and divisionid below.
                        if (dr["preorderimageid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@preorderimageid", Convert.ToInt64(dr["preorderimageid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@preorderimageid", DBNull.Value));
                        }
                        if (dr["preorderid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@PreorderID", Convert.ToInt64(dr["preorderid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@PreorderID", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@mainorderno", dr["mainorderno"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@roll", dr["roll"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@frame", dr["frame"].ToString()));
                        if (dr["divisionid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", Convert.ToInt64(dr["divisionid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@teamname", dr["teamname"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@ordid", dr["ordid"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@participant", dr["participant"].ToString()));
                        // Convert.ToBoolean accepts a bool, a number (zero is false, anything else
                        // true) or the strings "True" and "False" in any case, so an int 1 becomes
                        // true and "false" becomes false.
                        cmd.Parameters.Add(new SqlParameter("@IsDefault", Convert.ToBoolean(dr["IsDefault"])));
                        cmd.Parameters.Add(new SqlParameter("@IsDeleted", Convert.ToBoolean(dr["IsDeleted"])));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Calls update_pm_imagesynced with a 32-bit record id and a uid and returns true if the
        /// call does not throw. The affected-row count is not checked, so an unknown id still
        /// returns true.
        /// </summary>
        public bool UpdateImageSynced(int id, string uid)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_imagesynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Calls update_pm_PPimagesynced with two 32-bit ints, id and syncedid. The same rule
        /// applies: true whenever the procedure runs, with no check that any row matched.
        /// </summary>
        public bool UpdatePPImageSynced(int id, int syncedid)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_PPimagesynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.Parameters.Add(new SqlParameter("@syncedid", syncedid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Passes a single int id to update_pm_reassignedsynced. It returns false only when opening
        /// the connection or running the procedure throws.
        /// </summary>
        public bool UpdateReassignedImageSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_reassignedsynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Passes a single int id to update_pm_defaultsynced; true means the procedure ran without
        /// an exception, whatever it changed.
        /// </summary>
        public bool UpdateDefaultImageSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_defaultsynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Passes a single int id to update_pm_posedefaultsynced with the same
        /// true-unless-it-throws result.
        /// </summary>
        public bool UpdatePoseDefaultImageSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_posedefaultsynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Passes a single int id to update_pm_deletedsynced. Ids here are 32-bit, so a record id
        /// beyond int range cannot be passed through this method.
        /// </summary>
        public bool UpdateDeletedImageSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_deletedsynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Passes a single int id to update_pm_poseidchangessynced and reports only whether the
        /// call completed.
        /// </summary>
        public bool UpdatePoseIDChangesSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_poseidchangessynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Passes a single int id to update_pm_poseidgroupchangessynced and reports only whether
        /// the call completed.
        /// </summary>
        public bool UpdatePoseIDGroupChangesSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_poseidgroupchangessynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Saves one group-image row through update_pm_groupimage. preordergroupimageid and
        /// divisionid become SQL NULL when the row holds DBNull. eventid, disporder, IsDefault and
        /// IsDeleted must hold values. disporder is narrowed to a 16-bit int, so a value such as
        /// 40000 overflows Convert.ToInt16 and the call returns false.
        /// </summary>
        public bool UpdateGroupImage(DataRow dr)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_groupimage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", dr["uid"].ToString()));
                        if (dr["preordergroupimageid"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@preordergroupimageid", Convert.ToInt64(dr["preordergroupimageid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@preordergroupimageid", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@eventid", Convert.ToInt64(dr["eventid"])));
                        cmd.Parameters.Add(new SqlParameter("@disporder", Convert.ToInt16(dr["disporder"])));
                        cmd.Parameters.Add(new SqlParameter("@mainorderno", dr["mainorderno"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@roll", dr["roll"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@frame", dr["frame"].ToString()));
                        // The null test reads "divisionID" while the conversion reads
                        // "divisionid". DataRow column lookup falls back to a case-insensitive
                        // match when no column has the exact casing, so both reach the same
                        // column, as long as the table has no two columns differing only in case.
                        if (dr["divisionID"] != DBNull.Value)
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", Convert.ToInt64(dr["divisionid"])));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@teamname", dr["teamname"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@name", dr["name"].ToString()));
                        cmd.Parameters.Add(new SqlParameter("@IsDefault", Convert.ToBoolean(dr["IsDefault"])));
                        cmd.Parameters.Add(new SqlParameter("@IsDeleted", Convert.ToBoolean(dr["IsDeleted"])));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Calls update_pm_groupimagesynced with an int id and a uid, the same two arguments
        /// UpdateImageSynced takes, and returns true whenever the procedure runs without throwing.
        /// </summary>
        public bool UpdateGroupImageSynced(int id, string uid)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_groupimagesynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Passes a single int id to update_pm_groupdefaultsynced; true means only that no
        /// exception occurred.
        /// </summary>
        public bool UpdateDefaultGroupImageSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_groupdefaultsynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Passes a single int id to update_pm_reassignedgroupsynced; true means only that no
        /// exception occurred.
        /// </summary>
        public bool UpdateReassignedGroupImageSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_reassignedgroupsynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Passes a single int id to update_pm_imagevisibilitysynced; the result carries no row
        /// count.
        /// </summary>
        public bool UpdateImageVisibilitySynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_imagevisibilitysynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Passes a single int id to update_pm_imagetypesynced; the result carries no row count.
        /// </summary>
        public bool UpdateImageTypeSynced(int id)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_imagetypesynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }


        /// <summary>
        /// Calls udpate_pm_event_syncend for one event id. As with the other writes, true only says
        /// the procedure ran and does not confirm that the event existed.
        /// </summary>
        public bool SyncComplete(long EventID)
        {

            bool bReturn = false;


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("udpate_pm_event_syncend", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Reads the settings through get_pm_settings, which takes no parameters. An unreachable
        /// database gives an empty table, so a caller that reads Rows[0] must check the row count
        /// first.
        /// </summary>
        public DataTable GetSettings()
        {
            DataTable dt = new DataTable();

            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_settings", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Writes all fifteen settings in one update_pm_settings call, each argument going to the
        /// parameter of the same lowercase name. Adding a setting means adding both a method
        /// parameter and a matching Add line. Through SqlClient's type inference the bools bind as
        /// bit, the strings as nvarchar and lastupdatereminder as datetime.
        /// </summary>
        public bool UpdateSettings(string acctno, string acctpwd, string hotfolder, bool autorotate, bool sendfullsize, string destination, bool delayimageprocessing, bool askcellphoneonly, bool askisaction, bool startuploadonlogin, bool checkforflashair, string version, bool acceptalphas, bool acceptbetas, DateTime lastupdatereminder)
        {

            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_settings", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@acctno", acctno));
                        cmd.Parameters.Add(new SqlParameter("@acctpwd", acctpwd));
                        cmd.Parameters.Add(new SqlParameter("@hotfolder", hotfolder));
                        cmd.Parameters.Add(new SqlParameter("@autorotate", autorotate));
                        cmd.Parameters.Add(new SqlParameter("@sendfullsize", sendfullsize));
                        cmd.Parameters.Add(new SqlParameter("@destination", destination));
                        cmd.Parameters.Add(new SqlParameter("@delayimageprocessing", delayimageprocessing));
                        cmd.Parameters.Add(new SqlParameter("@askcellphoneonly", askcellphoneonly));
                        cmd.Parameters.Add(new SqlParameter("@askisaction", askisaction));
                        cmd.Parameters.Add(new SqlParameter("@startuploadonlogin", startuploadonlogin));
                        cmd.Parameters.Add(new SqlParameter("@checkforflashair", checkforflashair));
                        cmd.Parameters.Add(new SqlParameter("@version", version));

                        cmd.Parameters.Add(new SqlParameter("@acceptalphas", acceptalphas));
                        cmd.Parameters.Add(new SqlParameter("@acceptbetas", acceptbetas));
                        // A DateTime argument is inferred as SQL datetime, whose range starts long
                        // after DateTime.MinValue. Passing an unset DateTime therefore makes the
                        // send fail and the method return false.
                        cmd.Parameters.Add(new SqlParameter("@lastupdatereminder", lastupdatereminder));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { bReturn = false; }
            return bReturn;

        }



        public DataTable GetOrdersNames(long eventid, string divisiontext, bool value)
        {

            DataTable dt = new DataTable();


            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ordernames2", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", eventid));
                        cmd.Parameters.Add(new SqlParameter("@divisionuid", divisiontext));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// The search overload sends eventid and the search text to get_pm_ordernamessearch2. How
        /// the text is matched, and against which columns, is decided entirely by the procedure.
        /// </summary>
        public DataTable GetOrdersNames(long eventid, string searchtxt)
        {

            DataTable dt = new DataTable();


            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ordernamessearch2", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", eventid));
                        cmd.Parameters.Add(new SqlParameter("@searchtext", searchtxt));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows of get_pm_groups for one event. Zero rows means either that there are
        /// no groups or that the call failed.
        /// </summary>
        public DataTable GetGroups(long eventid)
        {

            DataTable dt = new DataTable();


            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_groups", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", eventid));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Runs get_pm_cellemailnames for one event id and returns its rows; the columns of the
        /// table come from that procedure.
        /// </summary>
        public DataTable GetCellImages(long eventid)
        {

            DataTable dt = new DataTable();


            try
            {

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_cellemailnames", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", eventid));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }



        /// <summary>
        /// Inserts a participant through insert_pm_participant and builds the new uid from the
        /// procedure's return value. The division is optional: any Divisionid of zero or less is
        /// sent as SQL NULL. On success the result is "APMN" followed by the returned number. On
        /// any failure it is the empty string, which is how a caller can tell the insert did not
        /// complete.
        /// </summary>
        public string AddNewParticipant(long EventID, long Divisionid, string TeamName, string Firstname, string Lastname)
        {
            string newUID = "";

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_participant", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        // Zero and negative ids both mean no division: Divisionid 5 sends 5, while
                        // 0 or -1 sends NULL.
                        if (Divisionid > 0)
                        {
                            cmd.Parameters.Add(new SqlParameter("@DivisionID", Divisionid));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@DivisionID", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@teamname", TeamName));
                        cmd.Parameters.Add(new SqlParameter("@firstname", Firstname));
                        cmd.Parameters.Add(new SqlParameter("@lastname", Lastname));
                        // Direction ReturnValue ties this parameter to the integer the procedure
                        // hands back with RETURN, and its Value is only filled after
                        // ExecuteNonQuery has finished.
                        SqlParameter retParameter = cmd.Parameters.Add("@ReturnVal", SqlDbType.VarChar);
                        retParameter.Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();
                        // For example, a procedure returning 57 gives "APMN57". A procedure that
                        // ends without an explicit RETURN yields 0 in SQL Server, which gives
                        // "APMN0" rather than an empty string.
                        newUID = "APMN" + retParameter.Value.ToString();

                    }

                }

            }
            catch (Exception ex) { }
            return newUID;

        }

        /// <summary>
        /// Inserts a phone and email record for an event through insert_pm_cellemail. It returns
        /// "APMN" plus the procedure's return value, or an empty string if anything throws. The
        /// division follows the same rule as in AddNewParticipant, and a blank phone or email is
        /// stored as NULL.
        /// </summary>
        public string AddNewCellEmail(long EventID, long Divisionid, string TeamName, string CellPhone, string Email)
        {
            string newUID = "";

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_cellemail", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        if (Divisionid > 0)
                        {
                            cmd.Parameters.Add(new SqlParameter("@DivisionID", Divisionid));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@DivisionID", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@teamname", TeamName));
                        // Only the exact empty string becomes NULL: whitespace such as " " is sent
                        // as text, and a null reference does not match this test.
                        if (CellPhone == "")
                        {
                            cmd.Parameters.Add(new SqlParameter("@cellphone", DBNull.Value));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@cellphone", CellPhone));
                        }

                        if (Email == "")
                        {
                            cmd.Parameters.Add(new SqlParameter("@email", DBNull.Value));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@email", Email));
                        }
                        SqlParameter retParameter = cmd.Parameters.Add("@ReturnVal", SqlDbType.VarChar);
                        retParameter.Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();
                        newUID = "APMN" + retParameter.Value.ToString();

                    }

                }

            }
            catch (Exception ex) { }
            return newUID;

        }

        /// <summary>
        /// Inserts a phone and email record tied to one image (order number, roll, frame) and the
        /// two integers X and Y through insert_pm_PPcellemail. The result is "APMN" plus the return
        /// value, or an empty string on failure. Each of the four text fields becomes SQL NULL when
        /// passed as "".
        /// </summary>
        public string AddPPCellEmail(long EventID, string OrderNo, string Roll, string Frame, int X, int Y, string FirstName, string LastName, string CellPhone, string Email)
        {
            string newUID = "";

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_PPcellemail", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        cmd.Parameters.Add(new SqlParameter("@OrderNo", OrderNo));
                        cmd.Parameters.Add(new SqlParameter("@Roll", Roll));
                        cmd.Parameters.Add(new SqlParameter("@Frame", Frame));
                        cmd.Parameters.Add(new SqlParameter("@X", X));
                        cmd.Parameters.Add(new SqlParameter("@Y", Y));

                        // Each optional field is tested on its own, so any mix is allowed;
                        // FirstName "Sam" with LastName "" sends "Sam" and NULL.
                        if (FirstName == "")
                        {
                            cmd.Parameters.Add(new SqlParameter("@firstname", DBNull.Value));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@firstname", FirstName));
                        }
                        if (LastName == "")
                        {
                            cmd.Parameters.Add(new SqlParameter("@lastname", DBNull.Value));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@lastname", LastName));
                        }

                        if (CellPhone == "")
                        {
                            cmd.Parameters.Add(new SqlParameter("@cellphone", DBNull.Value));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@cellphone", CellPhone));
                        }

                        if (Email == "")
                        {
                            cmd.Parameters.Add(new SqlParameter("@email", DBNull.Value));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@email", Email));
                        }
                        SqlParameter retParameter = cmd.Parameters.Add("@ReturnVal", SqlDbType.VarChar);
                        retParameter.Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();
                        // Uses the same prefixing as the other Add methods, so a return value of 8
                        // gives "APMN8".
                        newUID = "APMN" + retParameter.Value.ToString();

                    }

                }

            }
            catch (Exception ex) { }
            return newUID;

        }


        /// <summary>
        /// Creates a group from only an event id and a team name through insert_pm_group. The
        /// result is "APMN" plus the returned number, or "" when the call fails.
        /// </summary>
        public string AddNewGroup(long EventID, string TeamName)
        {
            string newUID = "";

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_group", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        cmd.Parameters.Add(new SqlParameter("@teamname", TeamName));
                        SqlParameter retParameter = cmd.Parameters.Add("@ReturnVal", SqlDbType.VarChar);
                        retParameter.Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();
                        newUID = "APMN" + retParameter.Value.ToString();

                    }

                }

            }
            catch (Exception ex) { }
            return newUID;

        }

        /// <summary>
        /// Returns the rows of get_pm_Addedgroups for an event. It takes the same argument as
        /// GetGroups but calls a different procedure.
        /// </summary>
        public DataTable GetAddedGroups(long EventID)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_Addedgroups", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }


        /// <summary>
        /// Returns the rows of get_pm_Addednames for one event id, or an empty table on failure.
        /// </summary>
        public DataTable GetAddedNames(long EventID)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_Addednames", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        public DataTable GetAddedImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_AddedImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        public DataTable GetAddedImagesforRoll(string OrderNo, string Roll)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_AddedImagesforRoll", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        cmd.Parameters.Add(new SqlParameter("@roll", Roll));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }


        /// <summary>
        /// Returns the rows of get_pm_AddedPPnames for an event id; the one reader in this run
        /// keyed by event rather than by order number.
        /// </summary>
        public DataTable GetAddedPPNames(long EventID)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_AddedPPnames", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_AddedPPImages with the order number.
        /// </summary>
        public DataTable GetAddedPPImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_AddedPPImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_ReassignedImages with the order number.
        /// </summary>
        public DataTable GetReAssignedImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ReassignedImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_DeletedImages with the order number; an order with no matching rows and a
        /// failed call look the same.
        /// </summary>
        public DataTable GetDeletedImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_DeletedImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_ImageVisibilityRecs with the order number and returns all the rows the
        /// procedure yields, unlike GetImageVisibility, which reads a single flag.
        /// </summary>
        public DataTable GetImageVisibilityRecs(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ImageVisibilityRecs", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_ImageTypeRecs with the order number and returns every row it yields, unlike
        /// GetImageType, which reduces the result to one string.
        /// </summary>
        public DataTable GetImageTypeRecs(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ImageTypeRecs", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_DefaultImages with the order number.
        /// </summary>
        public DataTable GetDefaultImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_DefaultImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_PoseIDChanges with the order number.
        /// </summary>
        public DataTable GetPoseIDChanges(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_PoseIDChanges", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_PoseDefaultImages with the order number.
        /// </summary>
        public DataTable GetPoseDefaultImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_PoseDefaultImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }


        /// <summary>
        /// Calls get_pm_AddedGroupImages with the order number.
        /// </summary>
        public DataTable GetAddedGroupImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_AddedGroupImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_ReassignedGroupImages with the order number.
        /// </summary>
        public DataTable GetReAssignedGroupImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ReassignedGroupImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_DefaultGroupImages with the order number.
        /// </summary>
        public DataTable GetDefaultGroupImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_DefaultGroupImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }


        /// <summary>
        /// Calls get_pm_PoseDefaultGroupImages with the order number.
        /// </summary>
        public DataTable GetPoseDefaultGroupImages(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_PoseDefaultGroupImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Calls get_pm_PoseIDGroupChanges with the order number.
        /// </summary>
        public DataTable GetPoseIDGroupChanges(string OrderNo)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_PoseIDGroupChanges", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }



        /// <summary>
        /// Sends an event id together with a current and a new uid to update_pm_newparticipant, and
        /// returns true if no exception occurs. What is rewritten from currentUID to newUID is
        /// decided by the procedure.
        /// </summary>
        public bool UpdateNewParticipant(long EventID, string currentUID, string newUID)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_newparticipant", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        cmd.Parameters.Add(new SqlParameter("@currentUID", currentUID));
                        cmd.Parameters.Add(new SqlParameter("@newUID", newUID));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }


        /// <summary>
        /// Works like UpdateNewParticipant but with 64-bit ids instead of uid strings: eventid,
        /// currentID and syncedID go to update_pm_PPNamesynced.
        /// </summary>
        public bool UpdatePPName(long EventID, long currentID, long syncedID)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_PPNamesynced", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        cmd.Parameters.Add(new SqlParameter("@currentID", currentID));
                        cmd.Parameters.Add(new SqlParameter("@syncedID", syncedID));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Sends the event id, currentUID and newUID to update_pm_newgroup, the same argument
        /// pattern as UpdateNewParticipant, and returns whether the call completed.
        /// </summary>
        public bool UpdateNewGroup(long EventID, string currentUID, string newUID)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("update_pm_newgroup", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@eventid", EventID));
                        cmd.Parameters.Add(new SqlParameter("@currentUID", currentUID));
                        cmd.Parameters.Add(new SqlParameter("@newUID", newUID));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }


        /// <summary>
        /// Calls insert_pm_DeletedImage with the uid and the order number, roll and frame that
        /// together identify the image. Any exception is caught here, so the caller gets no
        /// indication of failure.
        /// </summary>
        public DataTable DeleteImage(string UID, string OrderNo, string Roll, string Frame)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_DeletedImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", UID));
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        cmd.Parameters.Add(new SqlParameter("@roll", Roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", Frame));
                        cmd.ExecuteNonQuery();


                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }


        /// <summary>
        /// Registers an image through insert_pm_AddedImage. DivisionID and PoseID each follow the
        /// positive-or-NULL rule (3 sends 3, 0 sends NULL), and the two flags bind as bits.
        /// </summary>
        public DataTable AddImage(string UID, string OrderNo, string Roll, string Frame, int DivisionID, string TeamName, bool DivTeamOverride, bool IsAction, int PoseID)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_AddedImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", UID));
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        cmd.Parameters.Add(new SqlParameter("@roll", Roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", Frame));
                        if (DivisionID > 0)
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DivisionID));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@teamname", TeamName));
                        cmd.Parameters.Add(new SqlParameter("@DivTeamOverride", DivTeamOverride));
                        cmd.Parameters.Add(new SqlParameter("@IsAction", IsAction));
                        // These two parameters are NULL no matter what the caller passes, so this
                        // call never supplies an ordid or a pre-order id.
                        cmd.Parameters.Add(new SqlParameter("@ordid", DBNull.Value));
                        cmd.Parameters.Add(new SqlParameter("@preorderid", DBNull.Value));
                        if (PoseID > 0)
                        {
                            cmd.Parameters.Add(new SqlParameter("@PoseID", PoseID));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@PoseID", DBNull.Value));
                        }
                        
                        
                        cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }


        /// <summary>
        /// Registers an image by order number, roll and frame alone through insert_pm_AddedPPImage,
        /// and reports success as a bool instead of returning a table.
        /// </summary>
        public bool AddPPImage(string OrderNo, string Roll, string Frame)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_AddedPPImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        cmd.Parameters.Add(new SqlParameter("@roll", Roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", Frame));
                        cmd.ExecuteNonQuery();
                        bReturn = true;
                    }
                }
            }
            catch (Exception e)
            {
                bReturn = false;
            }
            return bReturn;
        }


        /// <summary>
        /// Sends the same uid, order, roll, frame, division and team values as AddImage to
        /// insert_pm_AddedGroupImage, without the override, action, ordid, preorderid and pose
        /// parameters. DivisionID zero or below becomes NULL.
        /// </summary>
        public DataTable AddGroupImage(string UID, string OrderNo, string Roll, string Frame, int DivisionID, string TeamName)
        {
            DataTable dt = new DataTable();


            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_AddedGroupImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", UID));
                        cmd.Parameters.Add(new SqlParameter("@orderno", OrderNo));
                        cmd.Parameters.Add(new SqlParameter("@roll", Roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", Frame));
                        if (DivisionID > 0)
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DivisionID));
                        }
                        else
                        {
                            cmd.Parameters.Add(new SqlParameter("@divisionid", DBNull.Value));
                        }
                        cmd.Parameters.Add(new SqlParameter("@teamname", TeamName));

                        cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Runs RemoveExpiredEvents with no arguments, so which events count as expired is decided
        /// entirely inside the database. True means the procedure completed without error.
        /// </summary>
        public bool RemoveDormentEvents()
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("RemoveExpiredEvents", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.ExecuteNonQuery();
                        bReturn = true;
                    }
                }
            }
            catch (Exception e)
            {
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Returns the rows of the parameterless get_pm_eventswithunsynceditems; a failed call
        /// looks the same as an empty result.
        /// </summary>
        public DataTable GetEventswithUnSyncedItems()
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_eventswithunsynceditems", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows of get_pm_getname for one uid, or an empty table if the call fails.
        /// </summary>
        public DataTable GetName(string UID)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_getname", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", UID));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows of get_pm_getgroup for one uid, or an empty table if the call fails.
        /// </summary>
        public DataTable GetGroup(string UID)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_getgroup", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", UID));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns the single Name value that get_pm_getgroupname yields for a uid. An empty string
        /// comes back when the call fails or the procedure returns no rows.
        /// </summary>
        public string GetGroupName(string UID)
        {
            DataTable dt = new DataTable();
            string sReturn = "";

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_getgroupname", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", UID));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                        // On an empty result Rows[0] throws IndexOutOfRangeException, and the
                        // catch turns that into the empty-string default. A DBNull Name also gives
                        // "" through ToString, and when several rows come back only the first is
                        // read.
                        sReturn = dt.Rows[0]["Name"].ToString();
                    }
                }
            }
            catch (Exception e)
            {
            }
            return sReturn;
        }


        /// <summary>
        /// Fetches image rows for an order number and roll from get_pm_last20pp_order_roll_images.
        /// How many rows come back, and in what order, is decided by the procedure.
        /// </summary>
        public DataTable GetLastPPOrderRollImages(string orderno, string roll)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_last20pp_order_roll_images", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows of get_pm_facelocsforframe for one image, identified by order number,
        /// roll and frame together.
        /// </summary>
        public DataTable GetFaceDataforPP(string orderno, string roll, string frame)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_facelocsforframe", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns the images for one uid within an order and roll from
        /// get_pm_uid_order_roll_images.
        /// </summary>
        public DataTable GetUIDOrderRollImages(string uid, string orderno, string roll)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_uid_order_roll_images", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Adding the int poseid switches to a different procedure,
        /// get_pm_uid_order_roll_poseid_images, rather than adding a filter to the one above.
        /// </summary>
        public DataTable GetUIDOrderRollImages(string uid, string orderno, string roll, int poseid)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_uid_order_roll_poseid_images", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@poseid", poseid));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        public DataTable GetUIDPoses(string uid)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_uid_poses", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Sends olduid, newuid and the order, roll and frame of one image to
        /// insert_pm_reassignimage. All five arguments are strings, so swapping olduid and newuid
        /// at a call site still compiles; olduid must come first and newuid last.
        /// </summary>
        public bool ReassignImage(string olduid, string orderno, string roll, string frame, string newuid)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_reassignimage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@olduid", olduid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.Parameters.Add(new SqlParameter("@newuid", newuid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Same five string arguments and the same ordering rule as ReassignImage, sent to
        /// insert_pm_reassigngroupimage.
        /// </summary>
        public bool ReassignGroupImage(string olduid, string orderno, string roll, string frame, string newuid)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_reassigngroupimage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@olduid", olduid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.Parameters.Add(new SqlParameter("@newuid", newuid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Sends the uid and the image's order, roll and frame to insert_pm_DefaultImage and
        /// returns whether the call completed.
        /// </summary>
        public bool SetDefaultImage(string uid, string orderno, string roll, string frame)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_DefaultImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// The signature takes poseid before frame, while the parameters are added frame first. The
        /// Add order does not matter for a stored procedure, but callers must pass poseid fourth
        /// and frame fifth.
        /// </summary>
        public bool SetDefaultPoseImage(string uid, string orderno, string roll, int poseid, string frame)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_PoseDefaultImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.Parameters.Add(new SqlParameter("@poseid", poseid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Same argument order as SetDefaultPoseImage, with poseid fourth and frame fifth, but sent
        /// to insert_pm_PoseIDChanges.
        /// </summary>
        public bool SetPoseIDChanges(string uid, string orderno, string roll, int poseid, string frame)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_PoseIDChanges", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.Parameters.Add(new SqlParameter("@poseid", poseid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }


        /// <summary>
        /// Sends the uid, order, roll and frame to insert_pm_DefaultGroupImage; this group
        /// counterpart of SetDefaultImage takes identical arguments.
        /// </summary>
        public bool SetDefaultGroupImage(string uid, string orderno, string roll, string frame)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_DefaultGroupImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }


        /// <summary>
        /// Takes no pose id argument, unlike SetPoseIDChanges; only uid, order, roll and frame go
        /// to insert_pm_PoseIDGroupChanges.
        /// </summary>
        public bool SetPoseIDGroupChanges(string uid, string orderno, string roll, string frame)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_PoseIDGroupChanges", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.ExecuteNonQuery();
                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Same argument order as SetDefaultPoseImage (poseid before frame) but sent to
        /// insert_pm_PoseDefaultGroupImage.
        /// </summary>
        public bool SetDefaultPoseGroupImage(string uid, string orderno, string roll, int poseid, string frame)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_PoseDefaultGroupImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@uid", uid));
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.Parameters.Add(new SqlParameter("@poseid", poseid));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Stores a visibility flag for one image (order, roll, frame) through
        /// insert_pm_ImageVisibility, with visible bound as a SQL bit. GetImageVisibility queries
        /// get_pm_ImageVisibility with the same three keys.
        /// </summary>
        public bool SetImageVisibility(string orderno, string roll, string frame, bool visible)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_ImageVisibility", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.Parameters.Add(new SqlParameter("@visible", visible));
                        cmd.ExecuteNonQuery();
                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }


        public bool SetImageType(string orderno, string roll, string frame, string imgtype)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("insert_pm_ImageType", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        cmd.Parameters.Add(new SqlParameter("@imagetype", imgtype));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Returns the visible flag for one image and defaults to true. No row from
        /// get_pm_ImageVisibility means visible, and any exception also leaves the initial true in
        /// place, so a database failure makes every image read as visible.
        /// </summary>
        public bool GetImageVisibility(string orderno, string roll, string frame)
        {
            bool bReturn = true;
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ImageVisibility", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                        // If several rows match, only the first row's visible column decides the
                        // result.
                        if (dt.Rows.Count == 0)
                        {
                            bReturn = true;
                        }
                        else
                        {
                            // Convert.ToBoolean throws on a DBNull visible value, and the catch
                            // absorbs it; bReturn then stays true because the assignment never
                            // completed.
                            bReturn = Convert.ToBoolean(dt.Rows[0]["visible"]);
                        }


                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Returns the stored image type for one image, with "Ind" as the value for no row and for
        /// any failure. A stored DBNull ImageType comes back as "" rather than "Ind", because
        /// ToString on DBNull gives the empty string.
        /// </summary>
        public string GetImageType(string orderno, string roll, string frame)
        {
            string sReturn = "Ind";
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_ImageType", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@orderno", orderno));
                        cmd.Parameters.Add(new SqlParameter("@roll", roll));
                        cmd.Parameters.Add(new SqlParameter("@frame", frame));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                        if (dt.Rows.Count == 0)
                        {
                            sReturn = "Ind";
                        }
                        else
                        {
                            sReturn = dt.Rows[0]["ImageType"].ToString();
                        }


                    }

                }

            }
            catch (Exception ex) { }
            return sReturn;
        }

        public DataTable GetPPCellEmailDataCounts(long EventID, string Folder)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("get_pm_CellEmailsCollected", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@Eventid", EventID));
                        cmd.Parameters.Add(new SqlParameter("@Folder", Folder));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return dt;
        }

        /// <summary>
        /// Returns whatever rows the parameterless procedure of the same name produces, or an empty
        /// table on failure.
        /// </summary>
        public DataTable GetSonyImage()
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("GetSonyImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                    }
                }
            }
            catch (Exception ex) 
            {
               
            }
            return dt;
        }
        /// <summary>
        /// Deletes by int id through the procedure of the same name, but runs it with
        /// SqlDataAdapter.Fill instead of ExecuteNonQuery. Any rows the procedure returns land in a
        /// local table that is then dropped, and true means Fill completed.
        /// </summary>
        public bool DeleteSonyImage(int id)
        {
            bool bReturn = false;

            try
            {
                DataTable dt = new DataTable();

                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("DeleteSonyImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@id", id));
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                        bReturn = true;
                    }
                }
            }
            catch (Exception ex) { }
            return bReturn;
        }

        /// <summary>
        /// Sends only a filename to the procedure of the same name and returns true if it runs
        /// without throwing.
        /// </summary>
        public bool AddSonyImage(string filename)
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("AddSonyImage", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@filename", filename));
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }

        /// <summary>
        /// Runs a parameterless delete procedure; which records it removes is decided in the
        /// database. False means only that the call threw.
        /// </summary>
        public bool DeleteAllSonyImages()
        {
            bool bReturn = false;

            try
            {
                using (SqlConnection cnn = new SqlConnection(CSlocalpm))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("DeleteSonyImages", cnn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.ExecuteNonQuery();

                        bReturn = true;

                    }

                }

            }
            catch (Exception ex) { }
            return bReturn;

        }
    }
}
