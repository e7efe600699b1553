/*
 * Tests the capture screen fm_AcquireImages and the name, reassign and opt-in dialogs it opens,
 * all against the shared local database. The constructor keeps the current settings and points the
 * hot folder and destination at temp folders. It also makes a fresh event and an empty roll folder
 * for that event. Each test builds the screen, drives it through FormRunner.ShowDialog one step
 * per message-loop turn, then checks what DataAccess recorded and which ctrlImage tiles the screen
 * shows. Dispose removes the event's folder and saves the kept settings back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>The capture screen and the dialogs it opens.</summary>
    public class CaptureScreenTests : IDisposable
    {
        /// <summary>
        /// Read before the constructor changes anything, so Dispose can save these settings back.
        /// </summary>
        readonly pmSettings saved;
        readonly DataAccess dao;
        readonly fm_Main main;
        /// <summary>
        /// The roll's folder, &lt;hot folder&gt;/&lt;order number&gt;/A1; the order number is the
        /// event id as text, so each test gets a folder of its own.
        /// </summary>
        readonly string rollFolder;

        public CaptureScreenTests()
        {
            // Touching FormRunner runs its static constructor, so the program's App.config
            // settings are in place before pmSettings is read.
            FormRunner.UseProgramSettings();
            saved = new pmSettings();
            dao = new DataAccess();
            string hot = Path.Combine(Path.GetTempPath(), "solvorix-hot");
            pmSettings settings = new pmSettings();
            settings.Hotfolder = hot;
            settings.Destination = Path.Combine(Path.GetTempPath(), "solvorix-dest");
            // Saved before any screen is built, so the temp hot folder and destination are the
            // settings in force for the whole test.
            settings.Save();
            // A fresh event per test keeps one test's recorded rows out of another test's queries.
            long eventid = LocalDatabaseTests.NewEventId();
            // With event 42, for example, liorderno is "42" and the roll folder becomes
            // <temp>/solvorix-hot/42/A1.
            main = new fm_Main { lieventid = eventid, liorderno = eventid.ToString(), liimagefolder = "A1" };
            rollFolder = Path.Combine(hot, main.liorderno, "A1");
            Directory.CreateDirectory(rollFolder);
        }

        /// <summary>
        /// GetDirectoryName of the roll folder is the order's folder, so the recursive delete
        /// removes the roll and every photo in it.
        /// </summary>
        public void Dispose()
        {
            // the event's folder in the hot folder goes, the settings are as they were
            Directory.Delete(Path.GetDirectoryName(rollFolder), true);
            saved.Save();
        }

        /// <summary>
        /// Writes a blank 64×48 bitmap as a JPEG; only a readable JPEG at the path matters, not its
        /// content. FlashAirTests also uses it to fill the card.
        /// </summary>
        internal static void Photo(string path)
        {
            using (var bmp = new System.Drawing.Bitmap(64, 48)) bmp.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// The Frame column of each row, in the table's own row order.
        /// </summary>
        static string[] Frames(DataTable dt) { return dt.Rows.Cast<DataRow>().Select(r => r["Frame"].ToString()).ToArray(); }

        /// <summary>
        /// No-op steps: each one costs one FormRunner turn of 150 ms. Wait(4), for example, gives
        /// the screen's own timers about 0.6 s to run.
        /// </summary>
        static Action[] Wait(int turns) { return Enumerable.Repeat<Action>(() => { }, turns).ToArray(); }

        /// <summary>
        /// The ctrlImage tiles in the private pnlTiles panel, in display order.
        /// </summary>
        static List<ctrlImage> Tiles(fm_AcquireImages screen) { return FormRunner.Field<FlowLayoutPanel>(screen, "pnlTiles").Controls.OfType<ctrlImage>().ToList(); }

        /// <summary>Picks the grid row whose UID is given and presses the button.</summary>
        static void Pick(Form dialog, string uid, string button)
        {
            // Both fm_AddIDs and fm_ReassignImage hold their grid in a field named dgvAddIDs.
            DataGridView grid = FormRunner.Field<DataGridView>(dialog, "dgvAddIDs");
            // Single throws if the UID is missing or listed twice, which fails the step. The
            // current cell is what the pressed button acts on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == uid).Cells[0];
            FormRunner.Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void ANewPhotoIsRecordedForEachContactAndShownAsATile()
        {
            // Two contacts, each with its own UID from AddNewCellEmail. The new photo should be
            // recorded once for each of them.
            main.pmcellemaillist = new List<pmcellemail> {
                new pmcellemail(dao.AddNewCellEmail(main.lieventid, -1, "", "5550000001", ""), "5550000001"),
                new pmcellemail(dao.AddNewCellEmail(main.lieventid, -1, "", "5550000002", ""), "5550000002") };
            // a photo already there when the screen opens is not recorded
            Photo(Path.Combine(rollFolder, "IMG_0006.JPG"));
            // Built after IMG_0006 is already in the roll folder.
            fm_AcquireImages screen = new fm_AcquireImages(main);
            // the photo arrives once the screen is up, named as a camera names it, and the screen looks every second
            List<Action> steps = new List<Action>(Wait(4)) { () => Photo(Path.Combine(rollFolder, "IMG_0007.JPG")) };
            // After the photo lands, 12 more turns (about 1.8 s) let the once-a-second check run
            // at least once before FormRunner closes the screen.
            steps.AddRange(Wait(12));
            FormRunner.ShowDialog(screen, steps.ToArray());

            // Each contact has IMG_0007 only: the frame is the file name without its extension,
            // and IMG_0006, present before opening, is absent.
            foreach (pmcellemail contact in main.pmcellemaillist)
                Assert.Equal(new[] { "IMG_0007" }, Frames(dao.GetUIDOrderRollImages(contact.UID, main.liorderno, "A1")));
            Assert.Equal(new[] { "IMG_0007" }, Tiles(screen).Select(t => t.framename));
            // The expected path ends in lower-case ".jpg" although the file was written as ".JPG".
            Assert.Equal(Path.Combine(rollFolder, "IMG_0007.jpg"), Tiles(screen).Single().currentLocation);
        }

        [Fact]
        public void APickInTheNameListByGridOrByScanChangesTheParticipant()
        {
            // AddNewParticipant returns the new participant's UID, which the grid pick matches on.
            string ann = dao.AddNewParticipant(main.lieventid, -1, "", "Ann", "Lee");
            DataTable web = new DataTable();
            foreach (string c in new[] { "uid", "nameid", "eventid", "preorderid", "orderid", "ordid", "type", "participant",
                "orderdate", "customername", "division", "divisionid", "teamname", "folderframe", "imagesassigned" })
                web.Columns.Add(c, typeof(object));
            // A row laid out like the web name list, with 15 columns in this order. Its uid is
            // "PMN7" followed by the event id, and its participant is "BAKER, BEN".
            dao.UpdateOrderName(web.Rows.Add("PMN7" + main.lieventid, "N1", main.lieventid, DBNull.Value, DBNull.Value, "", "", "BAKER, BEN", DBNull.Value, "", "", DBNull.Value, "", "", 0));
            fm_AcquireImages screen = new fm_AcquireImages(main);
            // Taken between the two picks, since the scan then overwrites _uid.
            string afterGrid = null;
            FormRunner.ShowDialog(screen,
                () => FormRunner.Field<Button>(screen, "btnSelectName").PerformClick(),
                () => Pick(Application.OpenForms.OfType<fm_AddIDs>().Single(), ann, "btnAdd"),
                () => afterGrid = screen._uid,
                () => FormRunner.Field<Button>(screen, "btnSelectName").PerformClick(),
                () =>
                {
                    // The name list is found among the open forms because the button in the
                    // previous step opened it modally.
                    DataGridView grid = FormRunner.Field<DataGridView>(Application.OpenForms.OfType<fm_AddIDs>().Single(), "dgvAddIDs");
                    // OnKeyPress is protected, so it is invoked by reflection to reach the grid's
                    // key handling as a real keypress would.
                    MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The scanned code is sent one character at a time, wrapped in "##" and "$$".
                    foreach (char c in "##PMN7" + main.lieventid + "$$") keyPress.Invoke(grid, new object[] { new KeyPressEventArgs(c) });
                });
            Assert.Equal(ann, afterGrid);
            // After the scan, the picked UID is the web row's, and the label shows that row's
            // participant.
            Assert.Equal("PMN7" + main.lieventid, screen._uid);
            Assert.Equal("BAKER, BEN", FormRunner.Field<Label>(screen, "lblParticipant").Text);
        }

        [Fact]
        public void AShownPhotoOrAllPhotosAreReassigned()
        {
            string ann = dao.AddNewParticipant(main.lieventid, -1, "", "Ann", "Lee");
            string ben = dao.AddNewParticipant(main.lieventid, -1, "", "Ben", "Baker");
            // Each frame exists both as a file in the roll and as Ann's record, so the screen
            // opens with three tiles.
            foreach (string frame in new[] { "IMG_1", "IMG_2", "IMG_3" })
            {
                Photo(Path.Combine(rollFolder, frame + ".jpg"));
                dao.AddImage(ann, main.liorderno, "A1", frame, 0, "", false, false, 0);
            }
            // Setting _uid before showing makes Ann the participant whose tiles are shown.
            fm_AcquireImages screen = new fm_AcquireImages(main) { _uid = ann };
            // The first reassign moves only the displayed IMG_2, leaving IMG_1 and IMG_3. The
            // second reassign uses btnReassignAll to move the rest.
            FormRunner.ShowDialog(screen,
                () => screen.DisplayImage(Tiles(screen).First(t => t.framename == "IMG_2")),
                () => FormRunner.Field<Button>(screen, "btnReassign").PerformClick(),
                () => Pick(Application.OpenForms.OfType<fm_ReassignImage>().Single(), ben, "btnReassign"),
                () => Assert.Equal(new[] { "IMG_1", "IMG_3" }, Tiles(screen).Select(t => t.framename)),
                () => FormRunner.Field<Button>(screen, "btnReassign").PerformClick(),
                () => Pick(Application.OpenForms.OfType<fm_ReassignImage>().Single(), ben, "btnReassignAll"));
            // Checked after the screen has closed: Ann has no tiles left.
            Assert.Empty(Tiles(screen));
            // All three frames now belong to Ben, IMG_2 included from the first reassign.
            Assert.Equal(new[] { "IMG_1", "IMG_2", "IMG_3" }, Frames(dao.GetUIDOrderRollImages(ben, main.liorderno, "A1")));
        }

        [Fact]
        public void TheOptInSavesTenDigitsWithTheFrameAndPositionAndRefusesNine()
        {
            // The screen is the owner of both opt-in dialogs. A step that calls ShowDialog blocks
            // in the dialog's loop, but FormRunner has already scheduled the next step, which then
            // acts on that dialog.
            fm_AcquireImages screen = new fm_AcquireImages(main);
            fm_AddPPCellPhone nine = null, ten = null;
            // The nine-digit dialog is closed by its own step after Done, before the ten-digit one
            // opens at 30, 40.
            FormRunner.ShowDialog(screen,
                () => (nine = new fm_AddPPCellPhone(screen, "IMG_9", 10, 20)).ShowDialog(screen),
                () => FormRunner.Field<Control>(nine, "tbPhone01").Focus(),
                () => { MyGlobal.bTouch = true; CellPhoneIdTests.Press(nine, "555123456"); },
                () => { FormRunner.Field<Button>(nine, "buttonDoneX1").PerformClick(); nine.Close(); },
                () => (ten = new fm_AddPPCellPhone(screen, "IMG_9", 30, 40)).ShowDialog(screen),
                () => FormRunner.Field<Control>(ten, "tbPhone01").Focus(),
                () => { MyGlobal.bTouch = true; CellPhoneIdTests.Press(ten, "5551234567"); },
                () => FormRunner.Field<Button>(ten, "buttonDoneX1").PerformClick());
            // Single fails if the nine-digit attempt had also saved a row.
            DataRow saved = dao.GetAddedPPNames(main.lieventid).Rows.Cast<DataRow>().Single();
            Assert.Equal("5551234567", saved["CellPhone"]);
            Assert.Equal("IMG_9", saved["Frame"]);
            Assert.Equal("A1", saved["Roll"]);
            // The position is the 30, 40 passed to the second dialog, not the 10, 20 of the first.
            Assert.Equal(new[] { 30, 40 }, new[] { Convert.ToInt32(saved["X"]), Convert.ToInt32(saved["Y"]) });
        }

        [Fact]
        public void TheNameListNarrowsByDivisionAndSearch()
        {
            DataTable web = new DataTable();
            foreach (string c in new[] { "eventid", "uid", "divisionid", "name" }) web.Columns.Add(c);
            // Division D7 is named "Seniors".
            dao.UpdateDivision(web.Rows.Add(main.lieventid, "D7", 7, "Seniors"));
            DataTable names = new DataTable();
            foreach (string c in new[] { "uid", "nameid", "eventid", "preorderid", "orderid", "ordid", "type", "participant",
                "orderdate", "customername", "division", "divisionid", "teamname", "folderframe", "imagesassigned" })
                names.Columns.Add(c, typeof(object));
            // The name rows refer to the division by name: AMY and BETH are in Seniors, and BEN
            // has none.
            foreach (var n in new[] { new[] { "N1", "ADAMS, AMY", "Seniors" }, new[] { "N2", "BAKER, BEN", "" }, new[] { "N3", "BAKER, BETH", "Seniors" } })
                dao.UpdateOrderName(names.Rows.Add(n[0] + main.lieventid, n[0], main.lieventid, DBNull.Value, DBNull.Value, "", "", n[1], DBNull.Value, "", n[2], DBNull.Value, "", "", 0));
            fm_AcquireImages screen = new fm_AcquireImages(main);
            // The dialog is built straight from the screen, which is never shown in this test.
            fm_AddIDs ids = new fm_AddIDs(screen);
            // Column 1 of each grid row holds the participant name.
            Func<string[]> listed = () => FormRunner.Field<DataGridView>(ids, "dgvAddIDs").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
            string[] all = null, seniors = null, bakers = null;
            // The search runs with D7 still picked. "BAKER" matches BEN and BETH, and the division
            // filter then drops BEN, who has no division.
            FormRunner.ShowDialog(ids,
                () => all = listed(),
                () => FormRunner.Field<ComboBox>(ids, "cbxDivision").SelectedValue = "D7",
                () => seniors = listed(),
                () => { FormRunner.Field<TextBox>(ids, "tbSearch").Text = "BAKER"; FormRunner.Field<Button>(ids, "btnSearch").PerformClick(); },
                () => bakers = listed());
            Assert.Equal(new[] { "ADAMS, AMY", "BAKER, BEN", "BAKER, BETH" }, all);
            Assert.Equal(new[] { "ADAMS, AMY", "BAKER, BETH" }, seniors);
            Assert.Equal(new[] { "BAKER, BETH" }, bakers);

            // a division picked on the capture screen is picked here too
            screen._cbxselectedDivisionID = "D7";
            screen._cbxselectedDivisionName = "Seniors";
            // A new dialog built from a screen with D7 picked opens already filtered to that
            // division.
            ids = new fm_AddIDs(screen);
            FormRunner.ShowDialog(ids, () => seniors = listed());
            Assert.Equal(new[] { "ADAMS, AMY", "BAKER, BETH" }, seniors);
        }
    }
}
