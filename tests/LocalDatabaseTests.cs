/*
 * Tests the program's local store end to end. Each test writes records through DataAccess,
 * pmEvent, pmSettings or pmName, then reads them back through other members to check that they
 * agree. Tests that must not see each other's rows take a fresh event id from NewEventId. The
 * fixed ids 5001 and 5004 and the saved settings are shared with any other test that uses them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>The local database through DataAccess and the classes built on it.</summary>
    public class LocalDatabaseTests
    {
        readonly DataAccess dao;

        public LocalDatabaseTests()
        {
            // xUnit builds a new instance of the class for each test, so this runs before every
            // test.
            FormRunner.UseProgramSettings();
            dao = new DataAccess();
        }

        /// <summary>An event id of its own for each use, so a test finds only its own records.</summary>
        internal static long NewEventId() { return System.Threading.Interlocked.Increment(ref lastEventId); }
        /// <summary>
        /// The seed is whole seconds from the clock (ticks / 10,000,000), reduced modulo 10,000,000
        /// and multiplied by 100, so each run starts in a different block. A seconds count ending
        /// in 1234567 gives 123456700, and the first NewEventId returns 123456701.
        /// </summary>
        static long lastEventId = DateTime.UtcNow.Ticks / 10000000 % 10000000 * 100;

        [Fact]
        public void SettingsSavedArePickedUpByTheNextInstance()
        {
            pmSettings settings = new pmSettings();
            // The account number is captured so the test can check that saving the other fields
            // leaves it unchanged.
            string acctno = settings.Acctno;
            string hotfolder = settings.Hotfolder;
            settings.Hotfolder = @"C:\Hot";
            settings.CheckforFlashAir = true;
            Assert.True(settings.Save());

            // A second instance reads what Save wrote, so the values outlive the object that set
            // them.
            pmSettings read = new pmSettings();
            Assert.Equal(@"C:\Hot", read.Hotfolder);
            Assert.True(read.CheckforFlashAir);
            Assert.Equal(acctno, read.Acctno);
            // Puts back the original hot folder and FlashAir flag so the shared settings are not
            // left changed for later tests.
            read.CheckforFlashAir = false;
            read.Hotfolder = hotfolder;
            read.Save();
        }

        [Fact]
        public void AnEventSavedIsFoundByOrderAndAccountAndById()
        {
            pmEvent ev = new pmEvent(5001) { EventID = 5001, OrderNo = "5001", AcctNo = "777", MktType = "School", OfferType = "PP", EventName = "Prom" };
            ev.SaveToDB();

            // The lookup is by order number and account together. The same order under account 778
            // finds no rows, so the account is part of the match.
            pmEvent byOrder = new pmEvent("5001", "777");
            Assert.Equal(5001, byOrder.EventID);
            Assert.Equal("School", byOrder.MktType);
            Assert.Equal("Prom", byOrder.EventName);
            Assert.Equal("PP", new pmEvent(5001).OfferType);
            Assert.Equal(0, dao.GetEvent("5001", "778").Rows.Count);
        }

        [Fact]
        public void AContactAddedGetsALocalIdAndIsListedAndFound()
        {
            long eventid = NewEventId();
            // A phone number and no email are given. The id returned is APMN followed by digits,
            // unlike the PMN ids that SyncTests expects from the server.
            string uid = dao.AddNewCellEmail(eventid, -1, "Blue", "5551234567", "");
            Assert.Matches("^APMN[0-9]+$", uid);

            // An empty filter with true lists all of the event's names. The unset email and
            // division come back as DBNull, not as an empty string or -1.
            DataRow listed = dao.GetOrdersNames(eventid, "", true).Rows.Cast<DataRow>().Single(r => r["UID"].ToString() == uid);
            Assert.Equal(DBNull.Value, listed["Email"]);
            Assert.Equal(DBNull.Value, listed["DivisionID"]);
            // A phone-number prefix as the filter finds exactly this one contact.
            Assert.Single(dao.GetOrdersNames(eventid, "55512").Rows);

            pmName name = new pmName(uid);
            Assert.Equal(eventid, name.EventID);
            Assert.Equal("Blue", name.TeamName);
            // pmName reports -1 for the same division that the listing shows as DBNull.
            Assert.Equal(-1, name.DivisionID);
        }

        [Fact]
        public void DivisionsWrittenAreListedAndFilterTheNames()
        {
            long eventid = NewEventId();
            DataTable web = new DataTable();
            // Untyped columns give the row shape that UpdateDivision is handed here.
            foreach (string c in new[] { "eventid", "uid", "divisionid", "name" }) web.Columns.Add(c);
            Assert.True(dao.UpdateDivision(web.Rows.Add(eventid, "D7", 7, "Seniors")));
            // A division with no numeric id is still accepted.
            Assert.True(dao.UpdateDivision(web.Rows.Add(eventid, "D8", DBNull.Value, "Juniors")));
            dao.AddNewParticipant(eventid, 7, "Seniors", "Ann", "Lee");

            DataTable divisions = dao.GetDivisions(eventid);
            // Divisions come back sorted by name, Juniors before Seniors, and the id reads back as
            // a long.
            Assert.Equal(new[] { "Juniors", "Seniors" }, divisions.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            Assert.Equal(7L, divisions.Rows[1]["DivisionID"]);
            // Filtering by a division name finds Ann under Seniors and nobody under Juniors.
            Assert.Single(dao.GetOrdersNames(eventid, "Seniors", true).Rows);
            Assert.Empty(dao.GetOrdersNames(eventid, "Juniors", true).Rows.Cast<DataRow>());
        }

        [Fact]
        public void AProcedureThatFailsGivesFalse()
        {
            // the database refuses an order date that is not a date, and an event without an order number
            DataTable web = new DataTable();
            // The columns are typed as object so each cell keeps the value given: a string date,
            // DBNull or an int.
            foreach (string c in new[] { "uid", "nameid", "eventid", "preorderid", "orderid", "ordid", "type", "participant",
                "orderdate", "customername", "division", "divisionid", "teamname", "folderframe", "imagesassigned" })
                web.Columns.Add(c, typeof(object));
            // The orderdate "someday" cannot become a date, so UpdateOrderName returns false
            // instead of throwing. The same row with a real DateTime succeeds.
            DataRow row = web.Rows.Add("N1", DBNull.Value, 5004, DBNull.Value, DBNull.Value, "", "", "Ann", "someday", "", "", DBNull.Value, "", "", 0);
            Assert.False(dao.UpdateOrderName(row));
            row["orderdate"] = new DateTime(2026, 5, 1);
            Assert.True(dao.UpdateOrderName(row));
            // A null order number makes UpdateEvent return false.
            Assert.False(dao.UpdateEvent("777", 5004, null, "School", "PP", "x"));
        }
    }
}
