/*
 * Wraps the PMServices web service proxy so the rest of the app can read and change order, event,
 * participant, group and image records as DataTables or booleans. Each public method creates a new
 * proxy, makes one service call and returns its result. When an exception is thrown inside the
 * try, the method returns the empty DataTable, or false, that it made before the call, so callers
 * cannot tell a failure from an empty answer. Read methods take the account number from the
 * caller, while write methods take the account number and password from a new pmSettings. The
 * constructor sets the process-wide ServicePointManager protocol to TLS 1.2 only, which affects
 * every later HTTPS connection in the process, not just these calls. GetEventOrdernover sends the
 * version from GetRunningVersion, and CheckforNewerVersion sends the version stored in settings to
 * a separate update service.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using SolvoRix.PMserviceALRIVAN;

namespace SolvoRix
{
    
    /// <summary>
    /// Interface between SolvoRix app and the ALRIVAN digital images web service.
    /// </summary>
    public class SvrDataAccess
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public SvrDataAccess()
        {
            // use TLS1.2 and skip over any insecure stuff
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Return order data for given order number
        /// </summary>
        /// <param name="Orderno">Order number to retreive solvorix data for.</param>
        /// <returns>Table data.</returns>
        public DataTable GetEventOrderno(string orderno, string acctno)
        {
            // The empty table is the fallback: if the proxy constructor or the call throws, this
            // instance is returned unchanged, with no columns or rows.
            DataTable ReturnTable = new DataTable();

            // The service receives acctno before orderno, the reverse of this method's parameter
            // order, so callers pass orderno first here.
            try
            {
                // pm service call
                PMServices PMServicesObject = new PMServices();

                // get the data from the web service
                ReturnTable = PMServicesObject.GetEventOrderNo(acctno, orderno);
            }
            catch (Exception) { }
            return ReturnTable;
        }

        public DataTable GetEventOrdernover(string orderno, string acctno)
        {
            DataTable ReturnTable = new DataTable();

            // GetRunningVersion is evaluated inside the try, but it handles its own failures by
            // falling back to the assembly version, so it rarely causes the empty result.
            try
            {
                // pm service call
                PMServices PMServicesObject = new PMServices();

                // get the data from the web service
                ReturnTable = PMServicesObject.GetEventOrderNoVer(acctno, orderno, GetRunningVersion().ToString());
            }
            catch (Exception) { }
            return ReturnTable;
        }

        /// <summary>
        /// Fetches one event by its numeric id for the given account, passing both straight through
        /// to the service.
        /// </summary>
        public DataTable GetEvent(string acctno, long eventid)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetEvent(acctno, eventid);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Returns whatever the service reports for the account and password; false also results
        /// when the proxy cannot be created or the call throws, so false does not only mean wrong
        /// credentials.
        /// </summary>
        public bool ValidAcctnoPwd(string acctno, string acctpwd)
        {
            bool ReturnVal = false;

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnVal = PMServicesObject.ValidAccountInfo(acctno, acctpwd);
            }
            catch (Exception) { }
            return ReturnVal;
        }

        /// <summary>
        /// GetNames and the read methods after it share one pattern: account and order number are
        /// passed straight through, in that order, to a matching service read, with an empty table
        /// on failure.
        /// </summary>
        public DataTable GetNames(string acctno, string orderno)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetSolvoRixNames(acctno, orderno);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Returns the cell phone and email rows for the order exactly as the service sends them;
        /// nothing is filtered or reshaped here.
        /// </summary>
        public DataTable GetCellEmails(string acctno, string orderno)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetSolvoRixCellEmails(acctno, orderno);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Individual images and group images come from separate service operations (see
        /// GetGroupImages); the two tables are not combined here.
        /// </summary>
        public DataTable GetImages(string acctno, string orderno)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetSolvoRixImages(acctno, orderno);
            }
            catch { }
            return ReturnTable;
        }

        public DataTable GetGroupImages(string acctno, string orderno)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetSolvoRixGroupImages(acctno, orderno);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Division rows are returned as sent; the division ids in them are the values AddName,
        /// AddCellEmailName, AddImage and AddGroupImage take as Divisionid.
        /// </summary>
        public DataTable GetDivisions(string acctno, string orderno)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetSolvoRixDivisions(acctno, orderno);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Pose rows are returned as sent; their ids are the kind of integer AddImage and the
        /// SetPose methods take as PoseID.
        /// </summary>
        public DataTable GetPoses(string acctno, string orderno)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetSolvoRixPoses(acctno, orderno);
            }
            catch { }
            return ReturnTable;
        }
        /// <summary>
        /// Pre-order poses come from their own service operation, separate from GetPoses, and the
        /// results are not merged.
        /// </summary>
        public DataTable GetPreOrderPoses(string acctno, string orderno)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.GetSolvoRixPreOrderPoses(acctno, orderno);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Sends cell phone, email, the order's roll and frame and the x and y integers to the V5
        /// party-picture participant operation, authenticated with the stored account number and
        /// password.
        /// </summary>
        public DataTable AddPPParticipant(long eventid, string cellphone, string email, string OrderNo, string Roll, string Frame, int x, int y)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // The pmSettings object is created inside the try, so a failure while reading
                // settings also yields the empty table rather than an exception.
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.AddSolvoRixPartyPicParticipantV5(ps.Acctno, ps.Acctpwd, OrderNo, Roll, Frame, cellphone, email, x, y);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Adds a participant by first and last name to the event, with division id and team name;
        /// eventid is sent to the service here.
        /// </summary>
        public DataTable AddName(long eventid, string FirstName, string LastName, long Divisionid, string TeamName)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.AddSolvoRixParticipantName(ps.Acctno, ps.Acctpwd, eventid, FirstName, LastName, Divisionid, TeamName);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Like AddName, but identifies the participant by cell phone and email instead of a name.
        /// </summary>
        public DataTable AddCellEmailName(long eventid, string CellPhone, string Email, long Divisionid, string TeamName)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.AddSolvoRixCellEmailName(ps.Acctno, ps.Acctpwd, eventid, CellPhone, Email, Divisionid, TeamName);
            }
            catch { }
            return ReturnTable;
        }

        public DataTable AddGroup(long eventid, string TeamName)
        {
            DataTable ReturnTable = new DataTable();
            // Unlike the other write methods, pmSettings is created before the try, so an
            // exception from it reaches the caller instead of producing an empty table.
            pmSettings ps = new pmSettings();

            try
            {
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.AddSolvoRixGroupName(ps.Acctno, ps.Acctpwd, eventid, TeamName);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Registers a party-picture image by order, roll and frame through the V5 operation; no
        /// image UID is sent.
        /// </summary>
        public DataTable AddPPImage(string OrderNo, string Roll, string Frame)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.AddSolvoRixPartyPicImageV5(ps.Acctno, ps.Acctpwd, OrderNo, Roll, Frame);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Adds an image identified by UID plus order, roll and frame; DivTeamOverride, IsAction
        /// and PoseID are passed unchanged to the V4 operation, which decides how they apply.
        /// </summary>
        public DataTable AddImage(string UID, string OrderNo, string Roll, string Frame, long Divisionid, string TeamName, bool DivTeamOverride, bool IsAction, int PoseID)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.AddSolvoRixImageV4(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame, Divisionid, TeamName, DivTeamOverride, IsAction, PoseID);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Moves the image with this UID to the given order, roll and frame through the V3 reassign
        /// operation.
        /// </summary>
        public DataTable ReassignImage(string UID, string OrderNo, string Roll, string Frame)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.ReassignSolvoRixImageV3(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Marks the image as the default through the V3 operation; the result table is whatever
        /// the service returns.
        /// </summary>
        public DataTable SetDefaultImage(string UID, string OrderNo, string Roll, string Frame)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.SetDefaultSolvoRixImageV3(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame);
            }
            catch { }
            return ReturnTable;
        }
        /// <summary>
        /// Sends a pose id change for one image; unlike SetPoseDefaultImage it calls
        /// SetPoseIDChanges rather than a default-image operation.
        /// </summary>
        public DataTable SetPoseIDChanges(string UID, string OrderNo, string Roll, string Frame, int PoseID)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.SetPoseIDChanges(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame, PoseID);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Sets the default image for a pose through the V4 operation, adding PoseID to the
        /// arguments SetDefaultImage uses.
        /// </summary>
        public DataTable SetPoseDefaultImage(string UID, string OrderNo, string Roll, string Frame, int PoseID)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.SetPoseDefaultSolvoRixImageV4(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame, PoseID);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Group counterpart of AddImage: it takes division id and team name but no override,
        /// action or pose arguments.
        /// </summary>
        public DataTable AddGroupImage(string UID, string OrderNo, string Roll, string Frame, long Divisionid, string TeamName)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.AddSolvoRixGroupImage(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame, Divisionid, TeamName);
            }
            catch { }
            return ReturnTable;
        }

        public DataTable ReassignGroupImage(string UID, string OrderNo, string Roll, string Frame)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.ReassignSolvoRixImageV3(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Group version of SetDefaultImage, using the separate group V3 operation.
        /// </summary>
        public DataTable SetDefaultGroupImage(string UID, string OrderNo, string Roll, string Frame)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.SetDefaultSolvoRixGroupImageV3(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame);
            }
            catch { }
            return ReturnTable;
        }
        /// <summary>
        /// Group counterpart of SetPoseIDChanges, with the same argument list sent to
        /// SetPoseIDGroupChanges.
        /// </summary>
        public DataTable SetPoseIDGroupChanges(string UID, string OrderNo, string Roll, string Frame, int PoseID)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.SetPoseIDGroupChanges(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame, PoseID);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Group counterpart of SetPoseDefaultImage, using the group V4 operation.
        /// </summary>
        public DataTable SetPoseDefaultGroupImage(string UID, string OrderNo, string Roll, string Frame, int PoseID)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.SetPoseDefaultSolvoRixGroupImageV4(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame, PoseID);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Marks the image deleted through the V4 operation and returns the table the service sends
        /// back.
        /// </summary>
        public DataTable SetDeletedImage(string UID, string OrderNo, string Roll, string Frame)
        {
            DataTable ReturnTable = new DataTable();

            try
            {
                // pm service call
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnTable = PMServicesObject.SetDeletedSolvoRixImageV4(ps.Acctno, ps.Acctpwd, UID, OrderNo, Roll, Frame);
            }
            catch { }
            return ReturnTable;
        }

        /// <summary>
        /// Returns the service's boolean; false covers both a refusal by the service and any
        /// exception, including one from pmSettings.
        /// </summary>
        public bool SetImageVisibility(string OrderNo, string Roll, string Frame, bool Visible)
        {
            bool ReturnVal = false;

            try
            {
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnVal = PMServicesObject.SetImageVisibility(ps.Acctno, ps.Acctpwd, OrderNo, Roll, Frame, Visible);
            }
            catch { }
            return ReturnVal;
        }

        /// <summary>
        /// ImageType is passed on as given; no check of its value is made here.
        /// </summary>
        public bool SetImageType(string OrderNo, string Roll, string Frame, string ImageType)
        {
            bool ReturnVal = false;

            try
            {
                pmSettings ps = new pmSettings();
                PMServices PMServicesObject = new PMServices();

                ReturnVal = PMServicesObject.SetImageType(ps.Acctno, ps.Acctpwd, OrderNo, Roll, Frame, ImageType);
            }
            catch { }
            return ReturnVal;
        }

        /// <summary>
        /// Return the version of the running application
        /// </summary>
        /// <returns>Application version.</returns>
        private System.Version GetRunningVersion()
        {
            try
            {
                if (!System.Diagnostics.Debugger.IsAttached)
                    return GetDeploymentVersion();
                else
                    return new System.Version("0.0.0.0");
            }
            catch
            {
                // Fallback when the ClickOnce version cannot be read: the version compiled into
                // the executing assembly.
                System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return version;
            }
        }

        /// <summary>
        /// The ClickOnce version, in a method of its own so that a runtime without ClickOnce (Mono)
        /// fails inside GetRunningVersion's try rather than when GetRunningVersion is compiled.
        /// </summary>
        private static System.Version GetDeploymentVersion()
        {
            // CurrentDeployment throws when the application is not network-deployed; that
            // exception is caught by GetRunningVersion, which then uses the assembly version.
            return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
        }

        /// <summary>
        /// Reads a dotted version string from settings and sends its four parts, the fixed value 3
        /// and the alpha and beta acceptance flags to the update service.
        /// </summary>
        public DataTable CheckforNewerVersion()
        {
            DataTable ReturnTable = new DataTable();
            pmSettings ps = new pmSettings();
            // Each part starts at 255 and keeps that value unless the settings string has at least
            // four dot-separated parts.
            Int16 major = 255;
            Int16 minor = 255;
            Int16 build = 255;
            Int16 revision = 255;
            string[] fileparts = ps.Version.Split(new char[] { '.' });

            if (fileparts.Length >= 4)
            {
                major = Convert.ToInt16(fileparts[0]);
                minor = Convert.ToInt16(fileparts[1]);
                build = Convert.ToInt16(fileparts[2]);
                revision = Convert.ToInt16(fileparts[3]);
            }

            try
            {
                // The update proxy is separate from PMServices; if creating it or calling it
                // throws, the empty table made at the start is returned.
                SolvoRix.wsPMUpdate.PMUpdateService PMUpd = new SolvoRix.wsPMUpdate.PMUpdateService();
                ReturnTable = PMUpd.CheckforNewestVersion(3, major, minor, build, revision, ps.AcceptAlphas, ps.AcceptBetas);
            }
            catch (Exception) { }
            return ReturnTable;
        }



    }
}
