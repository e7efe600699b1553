using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>The company's web services (the stand-in) through SvrDataAccess and the login.</summary>
    public class WebServiceTests
    {
        readonly SvrDataAccess sdao = new SvrDataAccess();

        public WebServiceTests()
        {
            FormRunner.UseProgramSettings();
            Account("12345", "secret", "1.0.0.0");
        }

        /// <summary>The account and password that SvrDataAccess's writes send, and the running version.</summary>
        internal static void Account(string acctno, string acctpwd, string version)
        {
            pmSettings settings = new pmSettings();
            settings.Acctno = acctno;
            settings.Acctpwd = acctpwd;
            settings.Version = version;
            settings.Save();
        }

        [Fact]
        public void TheLoginFindsAnEventThatOnlyTheServiceKnows()
        {
            fm_Login login = new fm_Login();
            // The login returns OK and fills eventid, mkttype and offertype for event 2002.
            DialogResult result = FormRunner.ShowDialog(login, () => LoginTests.TypeLogin("2002", "B1", "12345"));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(2002, login.eventid);
            Assert.Equal("School", login.mkttype);
            Assert.Equal("PP", login.offertype);
        }

        [Theory]
        [InlineData("2003", "Event not setup for Now Candid.  Check that you are entering the correct event number.")]
        [InlineData("2999", "Incorrect login")]
        public void TheLoginRefusesAnEventNotSetUpOrUnknown(string eventno, string message)
        {
            fm_Login login = new fm_Login();
            string shown = null;
            DialogResult result = FormRunner.ShowDialog(login,
                () => LoginTests.TypeLogin(eventno, "B1", "12345"),
                () =>
                {
                    // The refusal text appears in the dialog's own label, not in a message box,
                    // and the dialog stays open until Cancel is pressed.
                    shown = FormRunner.Field<Label>(login, "lblMessage").Text;
                    FormRunner.Field<Button>(login, "btnCancel").PerformClick();
                });
            Assert.Equal(message, shown);
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void AccountAndPasswordAreChecked()
        {
            Assert.True(sdao.ValidAcctnoPwd("12345", "secret"));
            Assert.False(sdao.ValidAcctnoPwd("12345", "guess"));
        }

        [Fact]
        public void ANamePhotoAndPartyPictureAddedAreReadBack()
        {
            // A phone number taken from the clock makes each run's name and frame names new.
            string phone = "555" + DateTime.UtcNow.Ticks % 10000000;
            // The new name's server uid comes back in the first row's uid column, starting with
            // PMN.
            string uid = sdao.AddCellEmailName(2002, phone, "", -1, "").Rows[0]["uid"].ToString();
            Assert.StartsWith("PMN", uid);
            Assert.Contains(uid, sdao.GetCellEmails("12345", "2002").Rows.Cast<DataRow>().Select(r => r["uid"].ToString()));

            DataTable photo = sdao.AddImage(uid, "2002", "B1", "IMG_" + phone, 11, "", false, true, 2);
            Assert.Single(photo.Rows);
            DataRow read = sdao.GetImages("12345", "2002").Rows.Cast<DataRow>().Single(r => r["frame"].ToString() == "IMG_" + phone);
            Assert.Equal(uid, read["uid"]);
            // The last AddImage argument, 2, comes back as PoseID.
            Assert.Equal(2, read["PoseID"]);

            Assert.Single(sdao.AddPPImage("2002", "B1", "PP_" + phone).Rows);
            Assert.Single(sdao.AddPPParticipant(2002, phone, "", "2002", "B1", "PP_" + phone, 10, 20).Rows);
            // A photo for a uid the server does not know returns no rows rather than throwing.
            Assert.Empty(sdao.AddImage("PMN_unknown", "2002", "B1", "IMG_x", 11, "", false, false, 0).Rows);
        }

        [Fact]
        public void AWriteWithAWrongPasswordIsRefused()
        {
            Account("12345", "guess", "1.0.0.0");
            // With the wrong password a write returns an empty table or false. Restoring secret
            // lets the same kind of write succeed.
            Assert.Empty(sdao.AddName(2002, "Zed", "Zulu", -1, "").Rows);
            Assert.False(sdao.SetImageVisibility("2002", "B1", "IMG_0100", false));
            Account("12345", "secret", "1.0.0.0");
            Assert.True(sdao.SetImageVisibility("2002", "B1", "IMG_0100", true));
        }

        [Fact]
        public void TheVersionCheckListsOnlyNewerReleasesOfTheAcceptedKinds()
        {
            Assert.Equal(new[] { "1.2.0.0" }, sdao.CheckforNewerVersion().Rows.Cast<DataRow>().Select(r => r["Version"].ToString()));
            Account("12345", "secret", "1.2.0.0");
            Assert.Empty(sdao.CheckforNewerVersion().Rows);
            pmSettings settings = new pmSettings();
            settings.AcceptBetas = true;
            settings.Save();
            Assert.Equal(new[] { "1.3.0.0" }, sdao.CheckforNewerVersion().Rows.Cast<DataRow>().Select(r => r["Version"].ToString()));
            // Betas are switched off again so other tests see the default.
            settings.AcceptBetas = false;
            settings.Save();
        }
    }
}
