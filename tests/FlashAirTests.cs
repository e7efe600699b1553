/*
 * Tests FlashAirCommander and the capture screen's card import against a card served from the
 * folder named by FLASHAIR_CARD. The constructor gives each test a fresh DCIM folder holding two
 * visible JPGs at two depths, a hidden JPG, a text file and a 101__TSB folder with a JPG. The
 * tests check that only the two visible JPGs are listed, copied and recorded, and that an
 * unreachable URL fails verification. Dispose deletes the folder and the copy and saves the
 * earlier settings back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>The FlashAir card (the stand-in serving $FLASHAIR_CARD) through FlashAirCommander and the capture screen.</summary>
    public class FlashAirTests : IDisposable
    {
        readonly pmSettings saved;
        /// <summary>
        /// The card's root on disk, defaulting to /tmp/solvorix-card when the variable is unset.
        /// </summary>
        readonly string card = Environment.GetEnvironmentVariable("FLASHAIR_CARD") ?? "/tmp/solvorix-card";
        readonly string folder;

        public FlashAirTests()
        {
            FormRunner.UseProgramSettings();
            saved = new pmSettings();
            // a folder of its own on the card for each test, under DCIM
            folder = "1" + (DateTime.UtcNow.Ticks % 100000000) + "CANON";
            Directory.CreateDirectory(Path.Combine(card, "DCIM", folder, "NESTED"));
            Directory.CreateDirectory(Path.Combine(card, "DCIM", folder, "101__TSB"));
            CaptureScreenTests.Photo(Path.Combine(card, "DCIM", folder, "IMG_0001.JPG"));
            CaptureScreenTests.Photo(Path.Combine(card, "DCIM", folder, "NESTED", "IMG_0002.JPG"));
            // The hidden JPG, the text file and the JPG under 101__TSB are all expected to be left
            // out of the listing.
            CaptureScreenTests.Photo(Path.Combine(card, "DCIM", folder, ".HIDDEN.JPG"));
            File.WriteAllText(Path.Combine(card, "DCIM", folder, "NOTES.TXT"), "x");
            CaptureScreenTests.Photo(Path.Combine(card, "DCIM", folder, "101__TSB", "THUMB.JPG"));
        }

        public void Dispose()
        {
            // what the test put on the card and copied goes, the settings are as they were
            Directory.Delete(Path.Combine(card, "DCIM", folder), true);
            // File.Delete does not throw when the copy was never made, as in the other tests.
            File.Delete(Path.Combine(Path.GetTempPath(), folder + ".jpg"));
            saved.Save();
        }

        [Fact]
        public void TheCardsVisibleJpgsAreListedAndCopied()
        {
            // a clip of 2 GB beside the photos does not stop the listing
            using (FileStream clip = File.Create(Path.Combine(card, "DCIM", folder, "CLIP.MOV"))) clip.SetLength(1L << 31);
            FlashAirCommander flashAir = new FlashAirCommander();
            Assert.True(flashAir.VerifyFlashAirConnection());
            List<FlashAirDirectoryEntry> photos = new List<FlashAirDirectoryEntry>();
            // The listing reaches into NESTED, so both JPGs come back, each with its own
            // DirectoryName.
            Assert.True(flashAir.GetDirectories(@"\DCIM", photos));
            Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0002.JPG" }, photos.Where(p => p.DirectoryName.Contains(folder)).Select(p => p.FileName));
            Assert.DoesNotContain(photos, p => p.DirectoryName.Contains("101__TSB"));

            string copy = Path.Combine(Path.GetTempPath(), folder + ".jpg");
            FlashAirDirectoryEntry nested = photos.Single(p => p.DirectoryName.Contains(folder) && p.FileName == "IMG_0002.JPG");
            // Card paths use backslashes, so directory and file name are joined with "\\".
            Assert.True(flashAir.CopyFile(nested.DirectoryName + "\\" + nested.FileName, copy));
            Assert.Equal(File.ReadAllBytes(Path.Combine(card, "DCIM", folder, "NESTED", "IMG_0002.JPG")), File.ReadAllBytes(copy));
            // Copying a missing file returns false, sets ErrorMessage and leaves no file at the
            // destination.
            Assert.False(flashAir.CopyFile(@"\DCIM\" + folder + @"\MISSING.JPG", copy + "2"));
            Assert.StartsWith("Error in CopyFile", flashAir.ErrorMessage);
            Assert.False(File.Exists(copy + "2"));
        }

        [Fact]
        public void TheCaptureScreenCopiesTheCardsPhotosIntoTheRollAndRecordsThem()
        {
            pmSettings settings = new pmSettings();
            settings.Hotfolder = Path.Combine(Path.GetTempPath(), "solvorix-hot");
            // Turns on the card check in the capture screen; the saved settings are restored in
            // Dispose.
            settings.CheckforFlashAir = true;
            settings.Save();
            long eventid = LocalDatabaseTests.NewEventId();
            DataAccess dao = new DataAccess();
            fm_Main main = new fm_Main { lieventid = eventid, liorderno = eventid.ToString(), liimagefolder = "A1" };
            main.pmcellemaillist.Add(new pmcellemail(dao.AddNewCellEmail(eventid, -1, "", "5550000003", ""), "5550000003"));
            // the card is polled every 3 seconds, the camera folder every second
            FormRunner.ShowDialog(new fm_AcquireImages(main), Enumerable.Repeat<Action>(() => { }, 35).ToArray());
            string[] frames = dao.GetUIDOrderRollImages(main.pmcellemaillist[0].UID, main.liorderno, "A1").Rows.Cast<System.Data.DataRow>().Select(r => r["Frame"].ToString()).ToArray();
            // Read and cleaned up before the asserts, so a failing assert does not leave the order
            // folder behind.
            bool copied = File.Exists(Path.Combine(settings.Hotfolder, main.liorderno, "A1", "IMG_0002.jpg"));
            Directory.Delete(Path.Combine(settings.Hotfolder, main.liorderno), true);
            Assert.Contains("IMG_0001", frames);
            Assert.Contains("IMG_0002", frames);
            Assert.True(copied);
        }

        [Fact]
        public void WithoutTheCardTheConnectionIsNotVerified()
        {
            string url = Properties.Settings.Default.FlashAirURL;
            // Port 9 on the local machine is the unreachable URL; the finally puts the configured
            // URL back even if an assert fails.
            Properties.Settings.Default["FlashAirURL"] = "http://127.0.0.1:9";
            try
            {
                FlashAirCommander flashAir = new FlashAirCommander();
                Assert.False(flashAir.VerifyFlashAirConnection());
                Assert.StartsWith("Unable to verify FlashAir Connection", flashAir.ErrorMessage);
            }
            finally { Properties.Settings.Default["FlashAirURL"] = url; }
        }
    }
}
