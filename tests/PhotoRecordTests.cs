/*
 * Exercises the local photo records and their pending-change lists through DataAccess. Each test
 * adds or changes photos and lists them back. For pending changes, it marks each one synced by its
 * row ID and checks that the row leaves the pending list. Frames and Id read the Frame and ID
 * columns of the photo lists, giving frame names to compare and the row id of a frame. Order
 * numbers come from LocalDatabaseTests.NewEventId so rows from other tests do not mix in. The
 * camera-queue test instead clears the whole queue first.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>Photos and the local changes that wait for a sync, through DataAccess.</summary>
    public class PhotoRecordTests
    {
        readonly DataAccess dao;

        public PhotoRecordTests()
        {
            FormRunner.UseProgramSettings();
            dao = new DataAccess();
        }

        static string[] Frames(DataTable dt) { return dt.Rows.Cast<DataRow>().Select(r => r["Frame"].ToString()).ToArray(); }

        static int Id(DataTable dt, string frame)
        {
            // Single requires the frame to appear exactly once. Convert accepts the ID whether it
            // comes back as a long or an int.
            return Convert.ToInt32(dt.Rows.Cast<DataRow>().Single(r => r["Frame"].ToString() == frame)["ID"]);
        }

        [Fact]
        public void AnAddedPhotoIsListedForItsParticipantAndWaitsForItsSync()
        {
            long eventid = LocalDatabaseTests.NewEventId();
            // The order number is the event id as text, linking the photos to the event saved
            // next.
            string order = eventid.ToString();
            new pmEvent(eventid) { EventID = eventid, OrderNo = order, AcctNo = "777" }.SaveToDB();
            string uid = dao.AddNewCellEmail(eventid, -1, "", "5550001111", "");
            // Only the first photo gets the true flag and pose 3. The pose filter below matches
            // it, and the flag comes back as IsAction true.
            dao.AddImage(uid, order, "A1", "IMG_0001", 0, "", false, true, 3);
            dao.AddImage(uid, order, "A1", "IMG_0002", 0, "", false, false, 0);

            Assert.Equal(new[] { "IMG_0001", "IMG_0002" }, Frames(dao.GetUIDOrderRollImages(uid, order, "A1")));
            // The optional fourth argument narrows the list to one pose id.
            Assert.Equal(new[] { "IMG_0001" }, Frames(dao.GetUIDOrderRollImages(uid, order, "A1", 3)));
            Assert.Empty(Frames(dao.GetUIDOrderRollImages(uid, order, "B2")));
            DataTable added = dao.GetAddedImages(order);
            Assert.Equal(new[] { "IMG_0001", "IMG_0002" }, Frames(added));
            Assert.True(Convert.ToBoolean(added.Rows[0]["IsAction"]));
            Assert.Contains(eventid, dao.GetEventswithUnSyncedItems().Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["EventID"])));

            // The participant's uid is switched to PMN900 before marking, and afterwards both
            // photos are listed under PMN900.
            dao.UpdateNewParticipant(eventid, uid, "PMN900");
            // Each added photo is marked synced by its row ID. After that none is pending and the
            // event drops out of the unsynced list.
            foreach (string frame in Frames(added)) Assert.True(dao.UpdateImageSynced(Id(added, frame), "PMN900"));
            Assert.Empty(Frames(dao.GetAddedImages(order)));
            Assert.Equal(2, dao.GetUIDOrderRollImages("PMN900", order, "A1").Rows.Count);
            Assert.DoesNotContain(eventid, dao.GetEventswithUnSyncedItems().Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["EventID"])));
        }

        [Fact]
        public void EachChangeToAPhotoIsListedUntilMarkedSynced()
        {
            string order = LocalDatabaseTests.NewEventId().ToString();
            // One photo goes through each kind of change in turn. The reassignment moves it from
            // U1 to U2, so the later changes use U2.
            dao.AddImage("U1", order, "A1", "F1", 0, "", false, false, 0);
            dao.ReassignImage("U1", order, "A1", "F1", "U2");
            dao.SetDefaultImage("U2", order, "A1", "F1");
            dao.SetPoseIDChanges("U2", order, "A1", 5, "F1");
            dao.DeleteImage("U2", order, "A1", "F1");
            dao.SetImageVisibility(order, "A1", "F1", false);
            dao.SetImageType(order, "A1", "F1", "Grp");

            // The two arrays are paired by position: each list's pending rows are marked with the
            // update method at the same index.
            Func<string, DataTable>[] lists = { dao.GetReAssignedImages, dao.GetDefaultImages, dao.GetPoseIDChanges, dao.GetDeletedImages, dao.GetImageVisibilityRecs, dao.GetImageTypeRecs };
            Func<int, bool>[] marks = { dao.UpdateReassignedImageSynced, dao.UpdateDefaultImageSynced, dao.UpdatePoseIDChangesSynced, dao.UpdateDeletedImageSynced, dao.UpdateImageVisibilitySynced, dao.UpdateImageTypeSynced };
            for (int i = 0; i < lists.Length; i++)
            {
                DataTable listed = lists[i](order);
                Assert.Equal(new[] { "F1" }, Frames(listed));
                // Marking a row in one list leaves the other kinds pending; the next loop turn
                // still finds F1 in its own list.
                Assert.True(marks[i](Id(listed, "F1")));
                Assert.Empty(Frames(lists[i](order)));
            }
            // the deletion hides the photo from its new owner's tiles
            Assert.Empty(Frames(dao.GetUIDOrderRollImages("U2", order, "A1")));
        }

        [Fact]
        public void VisibilityAndTypeReadBackTheLatestValueOrTheDefault()
        {
            string order = LocalDatabaseTests.NewEventId().ToString();
            // With no record for the frame, visibility reads true and the type reads "Ind".
            Assert.True(dao.GetImageVisibility(order, "A1", "F9"));
            Assert.Equal("Ind", dao.GetImageType(order, "A1", "F9"));
            dao.SetImageVisibility(order, "A1", "F9", false);
            dao.SetImageType(order, "A1", "F9", "Grp");
            // Two type changes in a row: the later "Team" replaces "Grp".
            dao.SetImageType(order, "A1", "F9", "Team");
            Assert.False(dao.GetImageVisibility(order, "A1", "F9"));
            Assert.Equal("Team", dao.GetImageType(order, "A1", "F9"));
        }

        [Fact]
        public void PartyPicturesAreListedLastTwentyOfTheRoll()
        {
            string order = LocalDatabaseTests.NewEventId().ToString();
            // This adds 22 party pictures on roll A1, PP01 to PP22, plus one on roll B2.
            for (int i = 1; i <= 22; i++) Assert.True(dao.AddPPImage(order, "A1", "PP" + i.ToString("00")));
            dao.AddPPImage(order, "B2", "PPB");

            // Only the last 20 of A1's 22 come back, oldest first. PP01 and PP02 drop out, so the
            // list runs from PP03 to PP22, and B2's picture is not included.
            string[] last = Frames(dao.GetLastPPOrderRollImages(order, "A1"));
            Assert.Equal(20, last.Length);
            Assert.Equal("PP03", last.First());
            Assert.Equal("PP22", last.Last());
            DataTable added = dao.GetAddedPPImages(order);
            // The pending list spans every roll of the order: 22 + 1 = 23.
            Assert.Equal(23, added.Rows.Count);
            // Marking only PPB synced leaves 22 pending.
            Assert.True(dao.UpdatePPImageSynced(Id(added, "PPB"), 4711));
            Assert.Equal(22, dao.GetAddedPPImages(order).Rows.Count);
        }

        [Fact]
        public void TheCameraQueueKeepsItsOrder()
        {
            // The queue is not keyed by order, so it is emptied first to start from a known state.
            Assert.True(dao.DeleteAllSonyImages());
            dao.AddSonyImage("DSC0002.JPG");
            dao.AddSonyImage("DSC0001.JPG");
            DataTable queue = dao.GetSonyImage();
            // Rows come out in the order added, not sorted by file name.
            Assert.Equal(new[] { "DSC0002.JPG", "DSC0001.JPG" }, queue.Rows.Cast<DataRow>().Select(r => r["FileName"].ToString()));
            // Deleting the head row by its ID leaves the next file first.
            Assert.True(dao.DeleteSonyImage(Convert.ToInt32(queue.Rows[0]["ID"])));
            Assert.Equal("DSC0001.JPG", dao.GetSonyImage().Rows[0]["FileName"]);
        }
    }
}
