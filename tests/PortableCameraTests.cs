/*
 * Checks camera discovery and image listing against a device tree built in a temporary folder.
 * Each device is a subfolder holding a device.txt with FriendlyName, Description and Manufacturer
 * lines, and SOLVORIX_CAMERAS points at the tree. xUnit creates the class per test, so the
 * constructor builds a fresh tree and Dispose clears the variable and deletes the tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>A camera on USB (the stand-in: folders under $SOLVORIX_CAMERAS) through PortableCamera and the capture screen.</summary>
    public class PortableCameraTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name gives each test instance its own tree, so runs do not share
        /// files.
        /// </summary>
        readonly string cameras = Path.Combine(Path.GetTempPath(), "solvorix-cameras-" + Guid.NewGuid().ToString("N"));

        public PortableCameraTests()
        {
            FormRunner.UseProgramSettings();
            Device("1-canon", "EOS R6", "Canon Inc.");
            Device("2-phone", "Pixel", "Google");
            Device("3-nikon", "Z6", "Nikon Corporation");
            Directory.CreateDirectory(Path.Combine(cameras, "1-canon", "DCIM", "100CANON"));
            CaptureScreenTests.Photo(Path.Combine(cameras, "1-canon", "DCIM", "100CANON", "IMG_0001.JPG"));
            CaptureScreenTests.Photo(Path.Combine(cameras, "1-canon", "DCIM", "100CANON", "IMG_0002.JPG"));
            // The variable is set last, after every device and photo exists.
            Environment.SetEnvironmentVariable("SOLVORIX_CAMERAS", cameras);
        }

        void Device(string folder, string name, string manufacturer)
        {
            Directory.CreateDirectory(Path.Combine(cameras, folder));
            File.WriteAllLines(Path.Combine(cameras, folder, "device.txt"), new[] { "FriendlyName=" + name, "Description=Camera", "Manufacturer=" + manufacturer });
        }

        public void Dispose()
        {
            // The variable is cleared before the folder is deleted, so it never names a removed
            // path.
            Environment.SetEnvironmentVariable("SOLVORIX_CAMERAS", null);
            Directory.Delete(cameras, true);
        }

        [Fact]
        public void OnlyCamerasAreListedAndTheSelectedOnesImagesWithTheirFolders()
        {
            PortableCamera camera = new PortableCamera();
            // Only EOS R6 and Z6 are listed, in folder order. The Pixel is left out even though
            // its description is also Camera.
            Assert.Equal(new[] { "EOS R6", "Z6" }, camera._cameraList.Select(c => c._cameraName));
            camera.SelectCamera(0);
            // The listing includes folders with their _subdirLevel; those above level 1 are DCIM
            // then 100CANON. Each file's _parentObjectID equals the _objectID of its folder.
            var objects = camera.GetImageObjectInfo("DEVICE", true);
            Assert.Equal(new[] { "DCIM", "100CANON" }, objects.Where(o => !o._isFile && o._subdirLevel > 1).Select(o => o._filename));
            var images = objects.Where(o => o._isFile).ToList();
            Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0002.JPG" }, images.Select(o => o._filename));
            Assert.Equal(objects.Single(o => o._filename == "100CANON")._objectID, images[0]._parentObjectID);
        }

        [Fact]
        public void TheCaptureScreenSelectsTheCameraAndShowsACopyFailureInItsStatusLine()
        {
            long eventid = LocalDatabaseTests.NewEventId();
            // The capture screen takes an fm_Main carrying event, order and image folder. A fresh
            // event id keeps it apart from other tests.
            fm_AcquireImages screen = new fm_AcquireImages(new fm_Main { lieventid = eventid, liorderno = eventid.ToString(), liimagefolder = "A1" });
            string status = null;
            // The status label is read in the second step, while the screen is still open.
            FormRunner.ShowDialog(screen, () => screen.CopyFromConnectedCamera(), () => status = FormRunner.Field<Label>(screen, "lblStatus").Text);
            // the copy itself P/Invokes shlwapi.dll, which this platform does not have
            Assert.StartsWith("Check camera and/or connection.  Unable to copy image.", status);
        }
    }
}
