/*
 * Runs fm_Main.SyncEvent for event 2002, order 2002 and account 12345, then checks both sides. The
 * local side is read through DataAccess and the server side through SvrDataAccess. The constructor
 * saves account 12345 with password secret before each test. Frame names carry a clock suffix so
 * that repeated runs against the same event do not match earlier uploads.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>fm_Main's sync of event 2002 with the web services stand-in.</summary>
    public class SyncTests
    {
        readonly DataAccess dao;
        readonly SvrDataAccess sdao = new SvrDataAccess();
        readonly fm_Main main;

        public SyncTests()
        {
            FormRunner.UseProgramSettings();
            dao = new DataAccess();
            // Only the event, order and account fields are set; no window is shown.
            main = new fm_Main { lieventid = 2002, liorderno = "2002", liacctno = "12345" };
            WebServiceTests.Account("12345", "secret", "1.0.0.0");
        }

        static string[] Column(DataTable dt, string column) { return dt.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray(); }

        [Fact]
        public void TheEventsDataComesDownIntoTheLocalDatabase()
        {
            main.SyncEvent();
            Assert.Contains("Seniors", Column(dao.GetDivisions(2002), "Name"));
            // Subset requires the three server names to be among the local ones, which may also
            // hold names added by earlier runs.
            Assert.Subset(Column(dao.GetOrdersNames(2002, "", true), "UID").ToHashSet(), new[] { "PMN501", "PMN502", "PMN503" }.ToHashSet());
            Assert.Equal(new[] { "Full length", "Close up" }, Column(dao.GetUIDPoses("PMN501"), "Name"));
            Assert.Equal(new[] { "IMG_0100" }, Column(dao.GetUIDOrderRollImages("PMN501", "2002", "B1"), "Frame"));
        }

        [Fact]
        public void AGuestAndPhotosTakenHereGoUpUnderTheServersUidOnce()
        {
            // Ticks modulo 100,000,000 gives a suffix of up to eight digits, and "a" and "b" make
            // two frames from it.
            string frame = "UP" + DateTime.UtcNow.Ticks % 100000000;
            string local = dao.AddNewCellEmail(2002, -1, "", "5559990000", "");
            dao.AddImage(local, "2002", "B1", frame + "a", 0, "", false, false, 0);
            dao.AddImage(local, "2002", "B1", frame + "b", 0, "", false, false, 0);

            main.SyncEvent();
            // The server's uid is found as the one name that now owns frame a, since the local
            // APMN id was replaced during the sync.
            string server = Column(dao.GetOrdersNames(2002, "", true), "UID").Single(u => dao.GetUIDOrderRollImages(u, "2002", "B1").Rows.Cast<DataRow>().Any(r => r["Frame"].ToString() == frame + "a"));
            Assert.StartsWith("PMN", server);
            Func<string[]> sent = () => sdao.GetImages("12345", "2002").Rows.Cast<DataRow>().Where(r => r["frame"].ToString().StartsWith(frame)).Select(r => r["uid"] + " " + r["frame"]).ToArray();
            // Both photos reached the server under the server's uid, not the local one.
            Assert.Equal(new[] { server + " " + frame + "a", server + " " + frame + "b" }, sent());
            Assert.Empty(dao.GetAddedImages("2002").Rows.Cast<DataRow>().Where(r => r["Frame"].ToString().StartsWith(frame)));
            Assert.DoesNotContain(local, Column(dao.GetAddedNames(2002), "UID"));

            // A second sync must not send the photos again, so the count stays 2.
            main.SyncEvent();
            Assert.Equal(2, sent().Length);
        }

        [Fact]
        public void APhotoTheServerRefusesStaysUnsynced()
        {
            string frame = "NO" + DateTime.UtcNow.Ticks % 100000000;
            // PMN_unknown is a uid the server does not know. WebServiceTests expects an empty
            // table from such an AddImage, and here the photo stays pending.
            dao.AddImage("PMN_unknown", "2002", "B1", frame, 0, "", false, false, 0);
            main.SyncEvent();
            Assert.Contains(frame, Column(dao.GetAddedImages("2002"), "Frame"));
        }
    }
}
